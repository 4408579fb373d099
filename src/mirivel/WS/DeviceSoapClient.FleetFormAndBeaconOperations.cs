/*
 * Wraps a SOAP device service in a WCF ClientBase proxy that offers, for each operation, an
 * explicit DeviceSoap Begin/End pair that forwards to the channel, plus an event-based XxxAsync
 * method. An XxxAsync call boxes its arguments into an object array, creates its begin, end and
 * completion delegates once, and hands them to ClientBase.InvokeAsync. InvokeAsync runs
 * OnBeginXxx, which unboxes the arguments by position and, for some operations, packs them into a
 * request object. OnEndXxx finishes the call and returns the result as a one-element array.
 * OnXxxCompleted then raises the operation's event with typed arguments.
 */
namespace mirivel.WS {
    public partial class DeviceSoapClient : System.ServiceModel.ClientBase<DeviceSoap>, DeviceSoap {

        // Backing fields of the events, and the delegates that the Async methods create on first use.
        private System.EventHandler<CheckAirstripsCompletedEventArgs> checkAirstripsHandler;

        /// <summary>
        /// An operation's OnXxxCompleted reads its handler field only when the result is posted.
        /// Whatever the field holds at that moment is what gets called, not what it held when the
        /// call started.
        /// </summary>
        private System.EventHandler<CheckAirstripsHashCompletedEventArgs> checkAirstripsHashHandler;

        private System.EventHandler<CheckAlertSubscribersCompletedEventArgs> checkAlertSubscribersDelegate;

        private System.EventHandler<CheckBluetoothDevicesFullCompletedEventArgs> checkBluetoothDevicesFullHandler;

        private System.EventHandler<CheckCellularAPNListCompletedEventArgs> checkCellularAPNListHandler;

        private System.EventHandler<CheckExpandedPreProgrammedMessagesCompletedEventArgs> checkExpandedPreProgrammedMessagesHandler;

        /// <summary>
        /// Read by OnCheckFleetCompleted. While it is null, a finished CheckFleet call, error
        /// included, reaches no one.
        /// </summary>
        private System.EventHandler<CheckFleetCompletedEventArgs> checkFleetHandler;

        /// <summary>
        /// A BeginOperationDelegate receives the boxed argument array, the AsyncCallback and the
        /// state object. InvokeAsync calls it with the exact array that the XxxAsync method built.
        /// </summary>
        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate checkFlightCheckListsBeginDelegate;

        /// <summary>
        /// A SendOrPostCallback is what InvokeAsync posts through the AsyncOperation it creates
        /// when the call starts. On a UI thread the completion code therefore runs on that thread;
        /// without a synchronization context it runs on a thread-pool thread.
        /// </summary>
        private System.Threading.SendOrPostCallback checkFlightCheckListsCompletedDelegate;

        private System.EventHandler<CheckFlightCheckListsCompletedEventArgs> checkFlightCheckListsCompletedHandler;

        /// <summary>
        /// An EndOperationDelegate completes the call from its IAsyncResult and returns the results
        /// as an object array, which reaches the completion callback as Results.
        /// </summary>
        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate checkFlightCheckListsEndDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate checkFlightCheckListsExBeginDelegate;

        private System.Threading.SendOrPostCallback checkFlightCheckListsExCompletedDelegate;

        private System.EventHandler<CheckFlightCheckListsExCompletedEventArgs> checkFlightCheckListsExDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate checkFlightCheckListsExEndDelegate;

        private System.EventHandler<CheckFormsCompletedEventArgs> checkFormsDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate checkMETARStationsBeginDelegate;

        private System.Threading.SendOrPostCallback checkMETARStationsCompletedDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate checkMETARStationsEndDelegate;

        private System.EventHandler<CheckMessageDevicesCompletedEventArgs> checkMessageDevicesCompletedHandler;

        private System.EventHandler<CheckMETARStationsCompletedEventArgs> checkMetarStationsCompletedHandler;

        private System.EventHandler<CheckOperatorsCompletedEventArgs> checkOperatorsHandler;

        private System.EventHandler<CheckPreProgrammedMessagesCompletedEventArgs> checkPreProgrammedMessagesHandler;

        private System.EventHandler<CheckTrackerDetailsCompletedEventArgs> checkTrackerDetailsCompletedHandler;

        /// <summary>
        /// Despite the Delegate suffix, this holds the subscribers of the
        /// CheckWeightAndBalanceTemplates completion event and is raised from
        /// OnCheckWeightAndBalanceTemplatesCompleted.
        /// </summary>
        private System.EventHandler<CheckWeightAndBalanceTemplatesCompletedEventArgs> checkWeightAndBalanceTemplatesDelegate;

        private System.EventHandler<CheckWirelessBeaconsCompletedEventArgs> checkWirelessBeaconsCompletedHandler;

        /// <summary>
        /// Open and close completion carry plain AsyncCompletedEventArgs: error, cancellation flag
        /// and user state, with no result payload.
        /// </summary>
        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> closeCompletedHandler;

        private System.EventHandler<GetAirstripsCompletedEventArgs> getAirstripsHandler;

        private System.EventHandler<GetAirstripsHashFastCompletedEventArgs> getAirstripsHashFastHandler;

        private System.EventHandler<GetAlertSubscribersCompletedEventArgs> getAlertSubscribersDelegate;

        private System.EventHandler<GetAssetPositionCompletedEventArgs> getAssetPositionHandler;

        private System.EventHandler<GetAssetPositionSummaryCompletedEventArgs> getAssetPositionSummaryHandler;

        private System.EventHandler<GetBluetoothDevicesFullCompletedEventArgs> getBluetoothDevicesFullHandler;

        private System.EventHandler<GetBluetoothDevicesFullHashCompletedEventArgs> getBluetoothDevicesFullHashHandler;

        private System.EventHandler<GetBluetoothDevicesCompletedEventArgs> getBluetoothDevicesHandler;

        private System.EventHandler<GetCellularAPNListCompletedEventArgs> getCellularAPNListHandler;

        private System.EventHandler<GetExpandedPreprogrammedMessagesCompletedEventArgs> getExpandedPreprogrammedMessagesHandler;

        private System.EventHandler<GetFleetCompletedEventArgs> getFleetCompleted;

        private System.EventHandler<GetFleetPositionsCompletedEventArgs> getFleetPositionsHandler;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate getFlightCheckListsBeginDelegate;

        private System.Threading.SendOrPostCallback getFlightCheckListsCompletedDelegate;

        private System.EventHandler<GetFlightCheckListsCompletedEventArgs> getFlightCheckListsCompletedHandler;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate getFlightCheckListsEndDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate getFlightCheckListsExBeginDelegate;

        private System.Threading.SendOrPostCallback getFlightCheckListsExCompletedDelegate;

        private System.EventHandler<GetFlightCheckListsExCompletedEventArgs> getFlightCheckListsExDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate getFlightCheckListsExEndDelegate;

        private System.EventHandler<GetFormsCompletedEventArgs> getFormsDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate getGeoFenceListBeginDelegate;

        private System.Threading.SendOrPostCallback getGeoFenceListCompletedDelegate;

        private System.EventHandler<GetGeoFenceListCompletedEventArgs> getGeoFenceListDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate getGeoFenceListEndDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate getMETARBeginDelegate;

        private System.Threading.SendOrPostCallback getMETARCompletedDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate getMETAREndDelegate;

        private System.EventHandler<GetMETARCompletedEventArgs> getMetarCompletedHandler;

        private System.EventHandler<GetMETARStationsCompletedEventArgs> getMetarStationsCompletedHandler;

        private System.EventHandler<GetOperatorsCompletedEventArgs> getOperatorsHandler;

        private System.EventHandler<GetSyncTrackerParamsVersionCompletedEventArgs> getSyncTrackerParamsVersionCompletedHandler;

        private System.EventHandler<GetTrackerDetailsCompletedEventArgs> getTrackerDetailsCompletedHandler;

        private System.EventHandler<GetTrackerDisplayNameCompletedEventArgs> getTrackerDisplayNameCompletedHandler;

        private System.EventHandler<GetWeightAndBalanceTemplatesCompletedEventArgs> getWeightAndBalanceTemplatesDelegate;

        private System.EventHandler<GetWirelessBeaconsCompletedEventArgs> getWirelessBeaconsCompletedHandler;

        private System.EventHandler<MessageDevicesCompletedEventArgs> messageDevicesCompletedHandler;

        /// <summary>
        /// The onBeginXxx, onEndXxx and onXxxCompleted fields fill the same begin, end and post
        /// roles as the fields above, one set per operation.
        /// </summary>
        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginCheckAirstripsDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginCheckAirstripsHashDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginCheckCellularAPNListDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginCheckExpandedPreProgrammedMessagesDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginCheckTrackerDetails;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginGetAirstripsDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginGetAirstripsHashFastDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginGetBluetoothDevicesFull;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginGetBluetoothDevicesFullHash;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginGetCellularAPNListDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginGetExpandedPreprogrammedMessagesDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginGetMETARStations;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginGetSyncTrackerParamsVersion;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginGetTrackerDetails;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginGetTrackerDisplayName;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginSyncTrackerParams;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginSyncTrackerParamsComp;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate onBeginUpdateAirstripsHashDelegate;

        private System.Threading.SendOrPostCallback onCheckAirstripsCompletedDelegate;

        private System.Threading.SendOrPostCallback onCheckAirstripsHashCompletedDelegate;

        private System.Threading.SendOrPostCallback onCheckCellularAPNListCompletedDelegate;

        private System.Threading.SendOrPostCallback onCheckExpandedPreProgrammedMessagesCompletedDelegate;

        private System.Threading.SendOrPostCallback onCheckTrackerDetailsCompleted;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndCheckAirstripsDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndCheckAirstripsHashDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndCheckCellularAPNListDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndCheckExpandedPreProgrammedMessagesDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndCheckTrackerDetails;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndGetAirstripsDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndGetAirstripsHashFastDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndGetBluetoothDevicesFull;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndGetBluetoothDevicesFullHash;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndGetCellularAPNListDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndGetExpandedPreprogrammedMessagesDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndGetMETARStations;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndGetSyncTrackerParamsVersion;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndGetTrackerDetails;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndGetTrackerDisplayName;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndSyncTrackerParams;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndSyncTrackerParamsComp;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate onEndUpdateAirstripsHashDelegate;

        private System.Threading.SendOrPostCallback onGetAirstripsCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetAirstripsHashFastCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetBluetoothDevicesFullCompleted;

        private System.Threading.SendOrPostCallback onGetBluetoothDevicesFullHashCompleted;

        private System.Threading.SendOrPostCallback onGetCellularAPNListCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetExpandedPreprogrammedMessagesCompletedDelegate;

        private System.Threading.SendOrPostCallback onGetMETARStationsCompleted;

        private System.Threading.SendOrPostCallback onGetSyncTrackerParamsVersionCompleted;

        private System.Threading.SendOrPostCallback onGetTrackerDetailsCompleted;

        private System.Threading.SendOrPostCallback onGetTrackerDisplayNameCompleted;

        private System.Threading.SendOrPostCallback onSyncTrackerParamsCompCompleted;

        private System.Threading.SendOrPostCallback onSyncTrackerParamsCompleted;

        private System.Threading.SendOrPostCallback onUpdateAirstripsHashCompletedDelegate;

        private System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> openCompletedHandler;

        private System.Threading.SendOrPostCallback preprogrammedMessagesCallback;

        private System.EventHandler<PreprogrammedMessagesCompletedEventArgs> preprogrammedMessagesHandler;

        private System.EventHandler<ProvisionNewDeviceCompletedEventArgs> provisionNewDeviceCompletedHandler;

        private System.EventHandler<RegisterNewCellularConnectionCompletedEventArgs> registerNewCellularConnectionCompletedHandler;

        /// <summary>
        /// Despite the Delegate suffix, this holds the SubmitBulkData completion event's
        /// subscribers and is read by OnSubmitBulkDataCompleted.
        /// </summary>
        private System.EventHandler<SubmitBulkDataCompletedEventArgs> submitBulkDataDelegate;

        private System.EventHandler<SubmitByteLogCompletedEventArgs> submitByteLogCompleted;

        private System.EventHandler<SubmitGPSLogCompletedEventArgs> submitGPSLogCompleted;

        private System.EventHandler<SubmitLogCompletedEventArgs> submitLogCompleted;

        private System.EventHandler<SubmitLogCompressedCompletedEventArgs> submitLogCompressedCompleted;

        private System.EventHandler<SubmitMotionLogCompletedEventArgs> submitMotionLogCompleted;

        private System.EventHandler<SubmitMotionLogCompressedCompletedEventArgs> submitMotionLogCompressedCompleted;

        private System.EventHandler<SyncTrackerParamsCompCompletedEventArgs> syncTrackerParamsCompCompletedHandler;

        private System.EventHandler<SyncTrackerParamsCompletedEventArgs> syncTrackerParamsCompletedHandler;

        private System.EventHandler<UpdateAirstripsHashCompletedEventArgs> updateAirstripsHashHandler;

        private System.EventHandler<UploadDeviceTestDataCompletedEventArgs> uploadDeviceTestDataDelegate;

        private System.EventHandler<UploadMessageAttachmentCompletedEventArgs> uploadMessageAttachmentDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate uploadTemplateResultBeginDelegate;

        private System.Threading.SendOrPostCallback uploadTemplateResultCompletedDelegate;

        private System.EventHandler<UploadTemplateResultCompletedEventArgs> uploadTemplateResultDelegate;

        private System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate uploadTemplateResultEndDelegate;

        /// <summary>
        /// The service address is a setting: the MIRIVEL_DEVICE_WS environment variable, else the
        /// service on this machine.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            // BasicHttpBinding sends SOAP 1.1 over HTTP with buffered transfer by default. The
            // endpoint configuration argument does not change the result; every call builds the
            // same binding.
            System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
            // In buffered mode MaxBufferSize must equal MaxReceivedMessageSize, so both are raised
            // together from the 65536-byte default to int.MaxValue (2147483647 bytes). Raising
            // only one of them fails when the channel is built. With both raised, large list
            // responses are not rejected for size.
            result.MaxBufferSize = int.MaxValue;
            result.MaxReceivedMessageSize = int.MaxValue;
            // With cookies allowed, the HTTP transport keeps the cookies the server sets and sends
            // them back on later requests, instead of leaving cookie headers to the caller.
            result.AllowCookies = true;
            return result;
        }

        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            // The variable is read on every call rather than cached, so a changed value affects
            // each later address lookup.
            string address = System.Environment.GetEnvironmentVariable("MIRIVEL_DEVICE_WS");
            // A null or empty value falls back to a fixed local address. Any other value,
            // whitespace included, goes straight to EndpointAddress, whose constructor throws
            // UriFormatException for text that is not an absolute URI.
            return new System.ServiceModel.EndpointAddress(string.IsNullOrEmpty(address) ? "http://localhost:8080/Device.asmx" : address);
        }

        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            // EndpointConfiguration has the single member DeviceSoap, so this binding is the only
            // configuration there is.
            return DeviceSoapClient.GetBindingForEndpoint(EndpointConfiguration.DeviceSoap);
        }

        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            // Passes the same enum member as GetDefaultBinding, so the default binding and address
            // always come as a matched pair.
            return DeviceSoapClient.GetEndpointAddress(EndpointConfiguration.DeviceSoap);
        }

        /// <summary>
        /// As an explicit interface member, this is callable only through a DeviceSoap reference,
        /// which is why the OnBegin helpers cast this before calling. EditorBrowsable Advanced
        /// hides it from default IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginCheckFleet(CheckFleetRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards unchanged to ClientBase.Channel, the proxy that serializes the request and
            // sends it over the binding.
            return base.Channel.BeginCheckFleet(request, callback, asyncState);
        }

        /// <summary>
        /// Blocks if the call has not finished yet, and rethrows any communication or SOAP fault
        /// exception raised by the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckFleetResponse DeviceSoap.EndCheckFleet(System.IAsyncResult result) {
            return base.Channel.EndCheckFleet(result);
        }

        /// <summary>
        /// Unboxes the array built by CheckFleetAsync by position: index 0 is DeviceID, 1 is
        /// Password and 2 is Hash. Each cast needs the exact boxed type; a boxed long at index 0,
        /// for example, throws InvalidCastException instead of converting to ushort.
        /// </summary>
        private System.IAsyncResult OnBeginCheckFleet(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            long Hash = ((long)(inValues[2]));
            // BeginCheckFleet takes a single CheckFleetRequest, so the three loose values are
            // copied onto one request object before the call starts.
            CheckFleetRequest inValue = new CheckFleetRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Hash = Hash;
            // Any exception thrown while unboxing or starting the call is caught by InvokeAsync
            // and delivered as the completion event's Error, not thrown back to CheckFleetAsync's
            // caller.
            return ((DeviceSoap)(this)).BeginCheckFleet(inValue, callback, asyncState);
        }

        /// <summary>
        /// Unwraps the response to its CheckFleetResult member and returns it as element 0. If the
        /// call failed, EndCheckFleet throws here, and InvokeAsync reports that exception as Error
        /// with no results.
        /// </summary>
        private object[] OnEndCheckFleet(System.IAsyncResult result) {
            CheckFleetResponse retVal = ((DeviceSoap)(this)).EndCheckFleet(result);
            return new object[] {
                    retVal.CheckFleetResult};
        }

        /// <summary>
        /// Receives the InvokeAsyncCompletedEventArgs that ClientBase posts and copies its Results,
        /// Error, Cancelled and UserState into CheckFleetCompletedEventArgs for subscribers.
        /// </summary>
        private void OnCheckFleetCompleted(object state) {
            if ((this.checkFleetHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.checkFleetHandler(this, new CheckFleetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The short overload passes a null user state. To tell overlapping calls apart in one
        /// handler, use the four-argument form with a distinct state per call.
        /// </summary>
        public void CheckFleetAsync(ushort DeviceID, string Password, long Hash) {
            this.CheckFleetAsync(DeviceID, Password, Hash, null);
        }

        public void CheckFleetAsync(ushort DeviceID, string Password, long Hash, object userState) {
            // Each delegate is created on first use and then reused for every later CheckFleet
            // call on this client instance.
            if ((this.beginCheckFleet == null)) {
                this.beginCheckFleet = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginCheckFleet);
            }
            if ((this.endCheckFleet == null)) {
                this.endCheckFleet = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndCheckFleet);
            }
            if ((this.checkFleetCallback == null)) {
                this.checkFleetCallback = new System.Threading.SendOrPostCallback(this.OnCheckFleetCompleted);
            }
            // The order of this array fixes the indices that OnBeginCheckFleet reads. The method
            // returns at once, and the result arrives only through the completion event.
            base.InvokeAsync(this.beginCheckFleet, new object[] {
                        DeviceID,
                        Password,
                        Hash}, this.endCheckFleet, this.checkFleetCallback, userState);
        }

        /// <summary>
        /// Unlike CheckFleet, this operation takes DeviceID and Password as separate parameters,
        /// with no request object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetFleetPositions(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFleetPositions(DeviceID, Password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FleetLoc DeviceSoap.EndGetFleetPositions(System.IAsyncResult result) {
            return base.Channel.EndGetFleetPositions(result);
        }

        /// <summary>
        /// Index 0 is DeviceID and index 1 is Password, in the order GetFleetPositionsAsync boxes
        /// them.
        /// </summary>
        private System.IAsyncResult OnBeginGetFleetPositions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return ((DeviceSoap)(this)).BeginGetFleetPositions(DeviceID, Password, callback, asyncState);
        }

        private object[] OnEndGetFleetPositions(System.IAsyncResult result) {
            // The FleetLoc is returned whole as element 0, because the operation returns it
            // directly instead of inside a response wrapper.
            FleetLoc retVal = ((DeviceSoap)(this)).EndGetFleetPositions(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Passes Results, Error, Cancelled and UserState on unchanged. When Error is set, Results
        /// carries no FleetLoc.
        /// </summary>
        private void OnGetFleetPositionsCompleted(object state) {
            if ((this.getFleetPositionsHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getFleetPositionsHandler(this, new GetFleetPositionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetFleetPositionsAsync(ushort DeviceID, string Password) {
            this.GetFleetPositionsAsync(DeviceID, Password, null);
        }

        /// <summary>
        /// Creates the begin, end and completion delegates once, then starts the call with two
        /// boxed values; the result reaches only subscribers of getFleetPositionsHandler.
        /// </summary>
        public void GetFleetPositionsAsync(ushort DeviceID, string Password, object userState) {
            if ((this.beginGetFleetPositions == null)) {
                this.beginGetFleetPositions = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginGetFleetPositions);
            }
            if ((this.endGetFleetPositions == null)) {
                this.endGetFleetPositions = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndGetFleetPositions);
            }
            if ((this.getFleetPositionsCallback == null)) {
                this.getFleetPositionsCallback = new System.Threading.SendOrPostCallback(this.OnGetFleetPositionsCompleted);
            }
            base.InvokeAsync(this.beginGetFleetPositions, new object[] {
                        DeviceID,
                        Password}, this.endGetFleetPositions, this.getFleetPositionsCallback, userState);
        }

        /// <summary>
        /// ReqDeviceID is a second ushort alongside DeviceID. The channel receives both as separate
        /// parameters in this order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetAssetPosition(ushort DeviceID, string Password, ushort ReqDeviceID, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAssetPosition(DeviceID, Password, ReqDeviceID, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LocStr DeviceSoap.EndGetAssetPosition(System.IAsyncResult result) {
            return base.Channel.EndGetAssetPosition(result);
        }

        /// <summary>
        /// Index 0 is DeviceID, 1 is Password and 2 is ReqDeviceID. Both ids are boxed ushort, so
        /// swapping them would pass every cast and simply send the two values reversed.
        /// </summary>
        private System.IAsyncResult OnBeginGetAssetPosition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            ushort ReqDeviceID = ((ushort)(inValues[2]));
            return ((DeviceSoap)(this)).BeginGetAssetPosition(DeviceID, Password, ReqDeviceID, callback, asyncState);
        }

        /// <summary>
        /// The LocStr comes back as the direct return value and is placed unchanged in element 0.
        /// </summary>
        private object[] OnEndGetAssetPosition(System.IAsyncResult result) {
            LocStr retVal = ((DeviceSoap)(this)).EndGetAssetPosition(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getAssetPositionHandler with the posted outcome; with no subscriber the LocStr is
        /// discarded.
        /// </summary>
        private void OnGetAssetPositionCompleted(object state) {
            if ((this.getAssetPositionHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getAssetPositionHandler(this, new GetAssetPositionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAssetPositionAsync(ushort DeviceID, string Password, ushort ReqDeviceID) {
            this.GetAssetPositionAsync(DeviceID, Password, ReqDeviceID, null);
        }

        /// <summary>
        /// The array order must match OnBeginGetAssetPosition: DeviceID, Password, then
        /// ReqDeviceID.
        /// </summary>
        public void GetAssetPositionAsync(ushort DeviceID, string Password, ushort ReqDeviceID, object userState) {
            if ((this.beginGetAssetPosition == null)) {
                this.beginGetAssetPosition = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginGetAssetPosition);
            }
            if ((this.endGetAssetPosition == null)) {
                this.endGetAssetPosition = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndGetAssetPosition);
            }
            if ((this.getAssetPositionCallback == null)) {
                this.getAssetPositionCallback = new System.Threading.SendOrPostCallback(this.OnGetAssetPositionCompleted);
            }
            base.InvokeAsync(this.beginGetAssetPosition, new object[] {
                        DeviceID,
                        Password,
                        ReqDeviceID}, this.endGetAssetPosition, this.getAssetPositionCallback, userState);
        }

        /// <summary>
        /// The same three inputs as GetAssetPosition, but this operation exchanges a request object
        /// and a response object instead of loose parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetAssetPositionSummary(GetAssetPositionSummaryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAssetPositionSummary(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAssetPositionSummaryResponse DeviceSoap.EndGetAssetPositionSummary(System.IAsyncResult result) {
            return base.Channel.EndGetAssetPositionSummary(result);
        }

        /// <summary>
        /// Reads the same three positions as OnBeginGetAssetPosition and copies them onto a
        /// GetAssetPositionSummaryRequest, the single argument that BeginGetAssetPositionSummary
        /// takes.
        /// </summary>
        private System.IAsyncResult OnBeginGetAssetPositionSummary(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            ushort ReqDeviceID = ((ushort)(inValues[2]));
            GetAssetPositionSummaryRequest inValue = new GetAssetPositionSummaryRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.ReqDeviceID = ReqDeviceID;
            return ((DeviceSoap)(this)).BeginGetAssetPositionSummary(inValue, callback, asyncState);
        }

        /// <summary>
        /// Unwraps GetAssetPositionSummaryResult from the response object, so subscribers receive
        /// that member and not the wrapper.
        /// </summary>
        private object[] OnEndGetAssetPositionSummary(System.IAsyncResult result) {
            GetAssetPositionSummaryResponse retVal = ((DeviceSoap)(this)).EndGetAssetPositionSummary(result);
            return new object[] {
                    retVal.GetAssetPositionSummaryResult};
        }

        private void OnGetAssetPositionSummaryCompleted(object state) {
            if ((this.getAssetPositionSummaryHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getAssetPositionSummaryHandler(this, new GetAssetPositionSummaryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAssetPositionSummaryAsync(ushort DeviceID, string Password, ushort ReqDeviceID) {
            this.GetAssetPositionSummaryAsync(DeviceID, Password, ReqDeviceID, null);
        }

        /// <summary>
        /// Boxes DeviceID, Password and ReqDeviceID in the order OnBeginGetAssetPositionSummary
        /// unboxes them.
        /// </summary>
        public void GetAssetPositionSummaryAsync(ushort DeviceID, string Password, ushort ReqDeviceID, object userState) {
            if ((this.beginGetAssetPositionSummary == null)) {
                this.beginGetAssetPositionSummary = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginGetAssetPositionSummary);
            }
            if ((this.endGetAssetPositionSummary == null)) {
                this.endGetAssetPositionSummary = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndGetAssetPositionSummary);
            }
            if ((this.getAssetPositionSummaryCallback == null)) {
                this.getAssetPositionSummaryCallback = new System.Threading.SendOrPostCallback(this.OnGetAssetPositionSummaryCompleted);
            }
            base.InvokeAsync(this.beginGetAssetPositionSummary, new object[] {
                        DeviceID,
                        Password,
                        ReqDeviceID}, this.endGetAssetPositionSummary, this.getAssetPositionSummaryCallback, userState);
        }

        /// <summary>
        /// A two-parameter operation whose Operators result is returned directly, with no request
        /// or response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetOperators(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOperators(DeviceID, Password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Operators DeviceSoap.EndGetOperators(System.IAsyncResult result) {
            return base.Channel.EndGetOperators(result);
        }

        /// <summary>
        /// Unboxes DeviceID at index 0 and Password at index 1; a null Password unboxes as a null
        /// string without error.
        /// </summary>
        private System.IAsyncResult OnBeginGetOperators(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return ((DeviceSoap)(this)).BeginGetOperators(DeviceID, Password, callback, asyncState);
        }

        /// <summary>
        /// Returns the Operators object itself as element 0.
        /// </summary>
        private object[] OnEndGetOperators(System.IAsyncResult result) {
            Operators retVal = ((DeviceSoap)(this)).EndGetOperators(result);
            return new object[] {
                    retVal};
        }

        private void OnGetOperatorsCompleted(object state) {
            if ((this.getOperatorsHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getOperatorsHandler(this, new GetOperatorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetOperatorsAsync(ushort DeviceID, string Password) {
            this.GetOperatorsAsync(DeviceID, Password, null);
        }

        /// <summary>
        /// The same lazy setup as the other Async methods; only getOperatorsHandler subscribers see
        /// the result.
        /// </summary>
        public void GetOperatorsAsync(ushort DeviceID, string Password, object userState) {
            if ((this.beginGetOperators == null)) {
                this.beginGetOperators = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginGetOperators);
            }
            if ((this.endGetOperators == null)) {
                this.endGetOperators = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndGetOperators);
            }
            if ((this.getOperatorsCallback == null)) {
                this.getOperatorsCallback = new System.Threading.SendOrPostCallback(this.OnGetOperatorsCompleted);
            }
            base.InvokeAsync(this.beginGetOperators, new object[] {
                        DeviceID,
                        Password}, this.endGetOperators, this.getOperatorsCallback, userState);
        }

        /// <summary>
        /// CheckOperators adds a long Hash to the usual credentials and travels as a
        /// CheckOperatorsRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginCheckOperators(CheckOperatorsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckOperators(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckOperatorsResponse DeviceSoap.EndCheckOperators(System.IAsyncResult result) {
            return base.Channel.EndCheckOperators(result);
        }

        /// <summary>
        /// Index 2 must be a boxed long: CheckOperatorsAsync's Hash parameter is long, so the cast
        /// always matches when called through it.
        /// </summary>
        private System.IAsyncResult OnBeginCheckOperators(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            long Hash = ((long)(inValues[2]));
            CheckOperatorsRequest inValue = new CheckOperatorsRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Hash = Hash;
            return ((DeviceSoap)(this)).BeginCheckOperators(inValue, callback, asyncState);
        }

        /// <summary>
        /// Hands subscribers only the CheckOperatorsResult member, not the response object.
        /// </summary>
        private object[] OnEndCheckOperators(System.IAsyncResult result) {
            CheckOperatorsResponse retVal = ((DeviceSoap)(this)).EndCheckOperators(result);
            return new object[] {
                    retVal.CheckOperatorsResult};
        }

        private void OnCheckOperatorsCompleted(object state) {
            if ((this.checkOperatorsHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.checkOperatorsHandler(this, new CheckOperatorsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CheckOperatorsAsync(ushort DeviceID, string Password, long Hash) {
            this.CheckOperatorsAsync(DeviceID, Password, Hash, null);
        }

        /// <summary>
        /// Boxes DeviceID, Password and Hash in the order OnBeginCheckOperators reads them.
        /// </summary>
        public void CheckOperatorsAsync(ushort DeviceID, string Password, long Hash, object userState) {
            if ((this.beginCheckOperators == null)) {
                this.beginCheckOperators = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginCheckOperators);
            }
            if ((this.endCheckOperators == null)) {
                this.endCheckOperators = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndCheckOperators);
            }
            if ((this.checkOperatorsCallback == null)) {
                this.checkOperatorsCallback = new System.Threading.SendOrPostCallback(this.OnCheckOperatorsCompleted);
            }
            base.InvokeAsync(this.beginCheckOperators, new object[] {
                        DeviceID,
                        Password,
                        Hash}, this.endCheckOperators, this.checkOperatorsCallback, userState);
        }

        /// <summary>
        /// GetBluetoothDevices takes the two credentials directly and returns a BluetoothDevices
        /// instance, which has no members of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetBluetoothDevices(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBluetoothDevices(DeviceID, Password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BluetoothDevices DeviceSoap.EndGetBluetoothDevices(System.IAsyncResult result) {
            return base.Channel.EndGetBluetoothDevices(result);
        }

        private System.IAsyncResult OnBeginGetBluetoothDevices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return ((DeviceSoap)(this)).BeginGetBluetoothDevices(DeviceID, Password, callback, asyncState);
        }

        /// <summary>
        /// Returns the BluetoothDevices object as element 0; because the type declares no
        /// properties, it carries no readable data.
        /// </summary>
        private object[] OnEndGetBluetoothDevices(System.IAsyncResult result) {
            BluetoothDevices retVal = ((DeviceSoap)(this)).EndGetBluetoothDevices(result);
            return new object[] {
                    retVal};
        }

        private void OnGetBluetoothDevicesCompleted(object state) {
            if ((this.getBluetoothDevicesHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getBluetoothDevicesHandler(this, new GetBluetoothDevicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetBluetoothDevicesAsync(ushort DeviceID, string Password) {
            this.GetBluetoothDevicesAsync(DeviceID, Password, null);
        }

        /// <summary>
        /// Starts GetBluetoothDevices with two boxed values and returns before the service replies.
        /// </summary>
        public void GetBluetoothDevicesAsync(ushort DeviceID, string Password, object userState) {
            if ((this.beginGetBluetoothDevices == null)) {
                this.beginGetBluetoothDevices = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginGetBluetoothDevices);
            }
            if ((this.endGetBluetoothDevices == null)) {
                this.endGetBluetoothDevices = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndGetBluetoothDevices);
            }
            if ((this.getBluetoothDevicesCallback == null)) {
                this.getBluetoothDevicesCallback = new System.Threading.SendOrPostCallback(this.OnGetBluetoothDevicesCompleted);
            }
            base.InvokeAsync(this.beginGetBluetoothDevices, new object[] {
                        DeviceID,
                        Password}, this.endGetBluetoothDevices, this.getBluetoothDevicesCallback, userState);
        }

        /// <summary>
        /// Takes a CheckBluetoothDevicesFullRequest built from DeviceID, Password and Hash.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginCheckBluetoothDevicesFull(CheckBluetoothDevicesFullRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckBluetoothDevicesFull(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckBluetoothDevicesFullResponse DeviceSoap.EndCheckBluetoothDevicesFull(System.IAsyncResult result) {
            return base.Channel.EndCheckBluetoothDevicesFull(result);
        }

        /// <summary>
        /// Copies index 0 DeviceID, 1 Password and 2 Hash onto the request object.
        /// </summary>
        private System.IAsyncResult OnBeginCheckBluetoothDevicesFull(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            long Hash = ((long)(inValues[2]));
            CheckBluetoothDevicesFullRequest inValue = new CheckBluetoothDevicesFullRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Hash = Hash;
            return ((DeviceSoap)(this)).BeginCheckBluetoothDevicesFull(inValue, callback, asyncState);
        }

        /// <summary>
        /// Unwraps CheckBluetoothDevicesFullResult as the single result value.
        /// </summary>
        private object[] OnEndCheckBluetoothDevicesFull(System.IAsyncResult result) {
            CheckBluetoothDevicesFullResponse retVal = ((DeviceSoap)(this)).EndCheckBluetoothDevicesFull(result);
            return new object[] {
                    retVal.CheckBluetoothDevicesFullResult};
        }

        private void OnCheckBluetoothDevicesFullCompleted(object state) {
            if ((this.checkBluetoothDevicesFullHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.checkBluetoothDevicesFullHandler(this, new CheckBluetoothDevicesFullCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CheckBluetoothDevicesFullAsync(ushort DeviceID, string Password, long Hash) {
            this.CheckBluetoothDevicesFullAsync(DeviceID, Password, Hash, null);
        }

        /// <summary>
        /// The same three-value shape as the other Check operations in this class; the array order
        /// must match OnBeginCheckBluetoothDevicesFull.
        /// </summary>
        public void CheckBluetoothDevicesFullAsync(ushort DeviceID, string Password, long Hash, object userState) {
            if ((this.beginCheckBluetoothDevicesFull == null)) {
                this.beginCheckBluetoothDevicesFull = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginCheckBluetoothDevicesFull);
            }
            if ((this.endCheckBluetoothDevicesFull == null)) {
                this.endCheckBluetoothDevicesFull = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndCheckBluetoothDevicesFull);
            }
            if ((this.checkBluetoothDevicesFullCallback == null)) {
                this.checkBluetoothDevicesFullCallback = new System.Threading.SendOrPostCallback(this.OnCheckBluetoothDevicesFullCompleted);
            }
            base.InvokeAsync(this.beginCheckBluetoothDevicesFull, new object[] {
                        DeviceID,
                        Password,
                        Hash}, this.endCheckBluetoothDevicesFull, this.checkBluetoothDevicesFullCallback, userState);
        }

        /// <summary>
        /// GetBluetoothDevicesFull passes DeviceID and Password directly and returns
        /// BluetoothDevicesFull without a wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetBluetoothDevicesFull(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBluetoothDevicesFull(DeviceID, Password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BluetoothDevicesFull DeviceSoap.EndGetBluetoothDevicesFull(System.IAsyncResult result) {
            return base.Channel.EndGetBluetoothDevicesFull(result);
        }

        /// <summary>
        /// Unboxes DeviceID at index 0 and Password at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetBluetoothDevicesFull(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return ((DeviceSoap)(this)).BeginGetBluetoothDevicesFull(DeviceID, Password, callback, asyncState);
        }

        /// <summary>
        /// Returns the BluetoothDevicesFull instance as element 0.
        /// </summary>
        private object[] OnEndGetBluetoothDevicesFull(System.IAsyncResult result) {
            BluetoothDevicesFull retVal = ((DeviceSoap)(this)).EndGetBluetoothDevicesFull(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getBluetoothDevicesFullHandler with the posted outcome; any error from the call
        /// arrives in Error here.
        /// </summary>
        private void OnGetBluetoothDevicesFullCompleted(object state) {
            if ((this.getBluetoothDevicesFullHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getBluetoothDevicesFullHandler(this, new GetBluetoothDevicesFullCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Sends DeviceID, Password and Hash inside a CheckWeightAndBalanceTemplatesRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginCheckWeightAndBalanceTemplates(CheckWeightAndBalanceTemplatesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckWeightAndBalanceTemplates(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckWeightAndBalanceTemplatesResponse DeviceSoap.EndCheckWeightAndBalanceTemplates(System.IAsyncResult result) {
            return base.Channel.EndCheckWeightAndBalanceTemplates(result);
        }

        /// <summary>
        /// Unboxes the three values by position and copies them onto the request object before
        /// starting the call.
        /// </summary>
        private System.IAsyncResult OnBeginCheckWeightAndBalanceTemplates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            long Hash = ((long)(inValues[2]));
            CheckWeightAndBalanceTemplatesRequest inValue = new CheckWeightAndBalanceTemplatesRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Hash = Hash;
            return ((DeviceSoap)(this)).BeginCheckWeightAndBalanceTemplates(inValue, callback, asyncState);
        }

        /// <summary>
        /// Subscribers receive the CheckWeightAndBalanceTemplatesResult member unwrapped from the
        /// response.
        /// </summary>
        private object[] OnEndCheckWeightAndBalanceTemplates(System.IAsyncResult result) {
            CheckWeightAndBalanceTemplatesResponse retVal = ((DeviceSoap)(this)).EndCheckWeightAndBalanceTemplates(result);
            return new object[] {
                    retVal.CheckWeightAndBalanceTemplatesResult};
        }

        /// <summary>
        /// The handler field ends in Delegate but plays the same role as the Handler fields: it is
        /// this operation's subscriber list.
        /// </summary>
        private void OnCheckWeightAndBalanceTemplatesCompleted(object state) {
            if ((this.checkWeightAndBalanceTemplatesDelegate != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.checkWeightAndBalanceTemplatesDelegate(this, new CheckWeightAndBalanceTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CheckWeightAndBalanceTemplatesAsync(ushort DeviceID, string Password, long Hash) {
            this.CheckWeightAndBalanceTemplatesAsync(DeviceID, Password, Hash, null);
        }

        /// <summary>
        /// Boxes DeviceID, Password and Hash in the order that
        /// OnBeginCheckWeightAndBalanceTemplates expects.
        /// </summary>
        public void CheckWeightAndBalanceTemplatesAsync(ushort DeviceID, string Password, long Hash, object userState) {
            if ((this.beginCheckWeightAndBalanceTemplates == null)) {
                this.beginCheckWeightAndBalanceTemplates = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginCheckWeightAndBalanceTemplates);
            }
            if ((this.endCheckWeightAndBalanceTemplates == null)) {
                this.endCheckWeightAndBalanceTemplates = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndCheckWeightAndBalanceTemplates);
            }
            if ((this.checkWeightAndBalanceTemplatesCallback == null)) {
                this.checkWeightAndBalanceTemplatesCallback = new System.Threading.SendOrPostCallback(this.OnCheckWeightAndBalanceTemplatesCompleted);
            }
            base.InvokeAsync(this.beginCheckWeightAndBalanceTemplates, new object[] {
                        DeviceID,
                        Password,
                        Hash}, this.endCheckWeightAndBalanceTemplates, this.checkWeightAndBalanceTemplatesCallback, userState);
        }

        /// <summary>
        /// GetForms returns a WeightAndBalanceTemplate, that is, a Hash plus an array of
        /// CompleteTemplates, each with its config, drafts and submission history.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetForms(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetForms(DeviceID, Password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WeightAndBalanceTemplate DeviceSoap.EndGetForms(System.IAsyncResult result) {
            return base.Channel.EndGetForms(result);
        }

        /// <summary>
        /// Unboxes the two credentials by position for the direct-parameter call.
        /// </summary>
        private System.IAsyncResult OnBeginGetForms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return ((DeviceSoap)(this)).BeginGetForms(DeviceID, Password, callback, asyncState);
        }

        /// <summary>
        /// Returns the WeightAndBalanceTemplate object whole; its Template array may be null if the
        /// response had no such element.
        /// </summary>
        private object[] OnEndGetForms(System.IAsyncResult result) {
            WeightAndBalanceTemplate retVal = ((DeviceSoap)(this)).EndGetForms(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises getFormsDelegate, the subscriber list of the GetForms completion event.
        /// </summary>
        private void OnGetFormsCompleted(object state) {
            if ((this.getFormsDelegate != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getFormsDelegate(this, new GetFormsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetFormsAsync(ushort DeviceID, string Password) {
            this.GetFormsAsync(DeviceID, Password, null);
        }

        /// <summary>
        /// Starts GetForms with DeviceID and Password boxed at indices 0 and 1.
        /// </summary>
        public void GetFormsAsync(ushort DeviceID, string Password, object userState) {
            if ((this.beginGetForms == null)) {
                this.beginGetForms = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginGetForms);
            }
            if ((this.endGetForms == null)) {
                this.endGetForms = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndGetForms);
            }
            if ((this.getFormsCallback == null)) {
                this.getFormsCallback = new System.Threading.SendOrPostCallback(this.OnGetFormsCompleted);
            }
            base.InvokeAsync(this.beginGetForms, new object[] {
                        DeviceID,
                        Password}, this.endGetForms, this.getFormsCallback, userState);
        }

        /// <summary>
        /// CheckForms sends the credentials and Hash as a CheckFormsRequest, the same request shape
        /// as the template check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginCheckForms(CheckFormsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckForms(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckFormsResponse DeviceSoap.EndCheckForms(System.IAsyncResult result) {
            return base.Channel.EndCheckForms(result);
        }

        /// <summary>
        /// Copies index 0 DeviceID, 1 Password and 2 Hash onto CheckFormsRequest.
        /// </summary>
        private System.IAsyncResult OnBeginCheckForms(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            long Hash = ((long)(inValues[2]));
            CheckFormsRequest inValue = new CheckFormsRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Hash = Hash;
            return ((DeviceSoap)(this)).BeginCheckForms(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns CheckFormsResult alone as element 0.
        /// </summary>
        private object[] OnEndCheckForms(System.IAsyncResult result) {
            CheckFormsResponse retVal = ((DeviceSoap)(this)).EndCheckForms(result);
            return new object[] {
                    retVal.CheckFormsResult};
        }

        private void OnCheckFormsCompleted(object state) {
            if ((this.checkFormsDelegate != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.checkFormsDelegate(this, new CheckFormsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CheckFormsAsync(ushort DeviceID, string Password, long Hash) {
            this.CheckFormsAsync(DeviceID, Password, Hash, null);
        }

        /// <summary>
        /// The array order DeviceID, Password, Hash must match OnBeginCheckForms.
        /// </summary>
        public void CheckFormsAsync(ushort DeviceID, string Password, long Hash, object userState) {
            if ((this.beginCheckForms == null)) {
                this.beginCheckForms = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginCheckForms);
            }
            if ((this.endCheckForms == null)) {
                this.endCheckForms = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndCheckForms);
            }
            if ((this.checkFormsCallback == null)) {
                this.checkFormsCallback = new System.Threading.SendOrPostCallback(this.OnCheckFormsCompleted);
            }
            base.InvokeAsync(this.beginCheckForms, new object[] {
                        DeviceID,
                        Password,
                        Hash}, this.endCheckForms, this.checkFormsCallback, userState);
        }

        /// <summary>
        /// Returns an AlertSubscribersList directly: a Hash, an optional LastSyncTime and the alert
        /// subscriptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetAlertSubscribers(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAlertSubscribers(DeviceID, Password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlertSubscribersList DeviceSoap.EndGetAlertSubscribers(System.IAsyncResult result) {
            return base.Channel.EndGetAlertSubscribers(result);
        }

        /// <summary>
        /// Two positional values: DeviceID at index 0 and Password at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetAlertSubscribers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return ((DeviceSoap)(this)).BeginGetAlertSubscribers(DeviceID, Password, callback, asyncState);
        }

        /// <summary>
        /// The AlertSubscribersList goes out as element 0 unchanged; its nested arrays keep
        /// whatever nulls deserialization left.
        /// </summary>
        private object[] OnEndGetAlertSubscribers(System.IAsyncResult result) {
            AlertSubscribersList retVal = ((DeviceSoap)(this)).EndGetAlertSubscribers(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAlertSubscribersCompleted(object state) {
            if ((this.getAlertSubscribersDelegate != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getAlertSubscribersDelegate(this, new GetAlertSubscribersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetAlertSubscribersAsync(ushort DeviceID, string Password) {
            this.GetAlertSubscribersAsync(DeviceID, Password, null);
        }

        /// <summary>
        /// Starts GetAlertSubscribers; the outcome reaches getAlertSubscribersDelegate subscribers.
        /// </summary>
        public void GetAlertSubscribersAsync(ushort DeviceID, string Password, object userState) {
            if ((this.beginGetAlertSubscribers == null)) {
                this.beginGetAlertSubscribers = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginGetAlertSubscribers);
            }
            if ((this.endGetAlertSubscribers == null)) {
                this.endGetAlertSubscribers = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndGetAlertSubscribers);
            }
            if ((this.getAlertSubscribersCallback == null)) {
                this.getAlertSubscribersCallback = new System.Threading.SendOrPostCallback(this.OnGetAlertSubscribersCompleted);
            }
            base.InvokeAsync(this.beginGetAlertSubscribers, new object[] {
                        DeviceID,
                        Password}, this.endGetAlertSubscribers, this.getAlertSubscribersCallback, userState);
        }

        /// <summary>
        /// Wraps DeviceID, Password and Hash in a CheckAlertSubscribersRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginCheckAlertSubscribers(CheckAlertSubscribersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckAlertSubscribers(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckAlertSubscribersResponse DeviceSoap.EndCheckAlertSubscribers(System.IAsyncResult result) {
            return base.Channel.EndCheckAlertSubscribers(result);
        }

        /// <summary>
        /// Unboxes the three values by position and copies them onto the request object.
        /// </summary>
        private System.IAsyncResult OnBeginCheckAlertSubscribers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            long Hash = ((long)(inValues[2]));
            CheckAlertSubscribersRequest inValue = new CheckAlertSubscribersRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Hash = Hash;
            return ((DeviceSoap)(this)).BeginCheckAlertSubscribers(inValue, callback, asyncState);
        }

        /// <summary>
        /// Subscribers get CheckAlertSubscribersResult, not the response wrapper.
        /// </summary>
        private object[] OnEndCheckAlertSubscribers(System.IAsyncResult result) {
            CheckAlertSubscribersResponse retVal = ((DeviceSoap)(this)).EndCheckAlertSubscribers(result);
            return new object[] {
                    retVal.CheckAlertSubscribersResult};
        }

        private void OnCheckAlertSubscribersCompleted(object state) {
            if ((this.checkAlertSubscribersDelegate != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.checkAlertSubscribersDelegate(this, new CheckAlertSubscribersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CheckAlertSubscribersAsync(ushort DeviceID, string Password, long Hash) {
            this.CheckAlertSubscribersAsync(DeviceID, Password, Hash, null);
        }

        /// <summary>
        /// Boxes DeviceID, Password and Hash in the order OnBeginCheckAlertSubscribers reads them.
        /// </summary>
        public void CheckAlertSubscribersAsync(ushort DeviceID, string Password, long Hash, object userState) {
            if ((this.beginCheckAlertSubscribers == null)) {
                this.beginCheckAlertSubscribers = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginCheckAlertSubscribers);
            }
            if ((this.endCheckAlertSubscribers == null)) {
                this.endCheckAlertSubscribers = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndCheckAlertSubscribers);
            }
            if ((this.checkAlertSubscribersCallback == null)) {
                this.checkAlertSubscribersCallback = new System.Threading.SendOrPostCallback(this.OnCheckAlertSubscribersCompleted);
            }
            base.InvokeAsync(this.beginCheckAlertSubscribers, new object[] {
                        DeviceID,
                        Password,
                        Hash}, this.endCheckAlertSubscribers, this.checkAlertSubscribersCallback, userState);
        }

        /// <summary>
        /// SubmitBulkData sends its eight inputs inside one SubmitBulkDataRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginSubmitBulkData(SubmitBulkDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubmitBulkData(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SubmitBulkDataResponse DeviceSoap.EndSubmitBulkData(System.IAsyncResult result) {
            return base.Channel.EndSubmitBulkData(result);
        }

        /// <summary>
        /// Reads eight positions: 0 DeviceID, 1 Password, 2 TripID as uint, 3 SequenceNum as
        /// ushort, 4 Data, 5 PacketsIncluded, 6 PacketsRemaining, 7 TCPLatency. For example, a
        /// boxed int TripID at index 2 throws InvalidCastException, because unboxing needs exactly
        /// uint.
        /// </summary>
        private System.IAsyncResult OnBeginSubmitBulkData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            uint TripID = ((uint)(inValues[2]));
            ushort SequenceNum = ((ushort)(inValues[3]));
            // Data is a jagged array, one byte array per element. The reference is copied, not the
            // bytes, so changing the arrays before the request is serialized changes what is sent.
            byte[][] Data = ((byte[][])(inValues[4]));
            // PacketsIncluded and PacketsRemaining are passed as given and are never derived from
            // Data here, so the caller keeps them consistent with Data.Length.
            int PacketsIncluded = ((int)(inValues[5]));
            int PacketsRemaining = ((int)(inValues[6]));
            // A null int? is boxed as a null reference and unboxes back to a null int? without
            // error.
            System.Nullable<int> TCPLatency = ((System.Nullable<int>)(inValues[7]));
            SubmitBulkDataRequest inValue = new SubmitBulkDataRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.TripID = TripID;
            inValue.SequenceNum = SequenceNum;
            inValue.Data = Data;
            inValue.PacketsIncluded = PacketsIncluded;
            inValue.PacketsRemaining = PacketsRemaining;
            inValue.TCPLatency = TCPLatency;
            return ((DeviceSoap)(this)).BeginSubmitBulkData(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns SubmitBulkDataResult unwrapped as element 0.
        /// </summary>
        private object[] OnEndSubmitBulkData(System.IAsyncResult result) {
            SubmitBulkDataResponse retVal = ((DeviceSoap)(this)).EndSubmitBulkData(result);
            return new object[] {
                    retVal.SubmitBulkDataResult};
        }

        private void OnSubmitBulkDataCompleted(object state) {
            if ((this.submitBulkDataDelegate != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.submitBulkDataDelegate(this, new SubmitBulkDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void SubmitBulkDataAsync(ushort DeviceID, string Password, uint TripID, ushort SequenceNum, byte[][] Data, int PacketsIncluded, int PacketsRemaining, System.Nullable<int> TCPLatency) {
            this.SubmitBulkDataAsync(DeviceID, Password, TripID, SequenceNum, Data, PacketsIncluded, PacketsRemaining, TCPLatency, null);
        }

        /// <summary>
        /// The array order here fixes the eight indices that OnBeginSubmitBulkData reads; inserting
        /// a parameter means shifting every later index there as well.
        /// </summary>
        public void SubmitBulkDataAsync(ushort DeviceID, string Password, uint TripID, ushort SequenceNum, byte[][] Data, int PacketsIncluded, int PacketsRemaining, System.Nullable<int> TCPLatency, object userState) {
            if ((this.beginSubmitBulkData == null)) {
                this.beginSubmitBulkData = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginSubmitBulkData);
            }
            if ((this.endSubmitBulkData == null)) {
                this.endSubmitBulkData = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndSubmitBulkData);
            }
            if ((this.submitBulkDataCallback == null)) {
                this.submitBulkDataCallback = new System.Threading.SendOrPostCallback(this.OnSubmitBulkDataCompleted);
            }
            base.InvokeAsync(this.beginSubmitBulkData, new object[] {
                        DeviceID,
                        Password,
                        TripID,
                        SequenceNum,
                        Data,
                        PacketsIncluded,
                        PacketsRemaining,
                        TCPLatency}, this.endSubmitBulkData, this.submitBulkDataCallback, userState);
        }

        /// <summary>
        /// Sends DeviceID, Password, TripID and the DeviceTestLog array as an
        /// UploadDeviceTestDataRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginUploadDeviceTestData(UploadDeviceTestDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadDeviceTestData(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadDeviceTestDataResponse DeviceSoap.EndUploadDeviceTestData(System.IAsyncResult result) {
            return base.Channel.EndUploadDeviceTestData(result);
        }

        /// <summary>
        /// Index 3 must be a DeviceTestLog array or null; a null array is copied as null onto the
        /// request.
        /// </summary>
        private System.IAsyncResult OnBeginUploadDeviceTestData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            uint TripID = ((uint)(inValues[2]));
            DeviceTestLog[] Data = ((DeviceTestLog[])(inValues[3]));
            UploadDeviceTestDataRequest inValue = new UploadDeviceTestDataRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.TripID = TripID;
            inValue.Data = Data;
            return ((DeviceSoap)(this)).BeginUploadDeviceTestData(inValue, callback, asyncState);
        }

        /// <summary>
        /// Subscribers receive UploadDeviceTestDataResult alone.
        /// </summary>
        private object[] OnEndUploadDeviceTestData(System.IAsyncResult result) {
            UploadDeviceTestDataResponse retVal = ((DeviceSoap)(this)).EndUploadDeviceTestData(result);
            return new object[] {
                    retVal.UploadDeviceTestDataResult};
        }

        private void OnUploadDeviceTestDataCompleted(object state) {
            if ((this.uploadDeviceTestDataDelegate != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.uploadDeviceTestDataDelegate(this, new UploadDeviceTestDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UploadDeviceTestDataAsync(ushort DeviceID, string Password, uint TripID, DeviceTestLog[] Data) {
            this.UploadDeviceTestDataAsync(DeviceID, Password, TripID, Data, null);
        }

        /// <summary>
        /// Boxes the four inputs in the order OnBeginUploadDeviceTestData reads them: DeviceID,
        /// Password, TripID, Data.
        /// </summary>
        public void UploadDeviceTestDataAsync(ushort DeviceID, string Password, uint TripID, DeviceTestLog[] Data, object userState) {
            if ((this.beginUploadDeviceTestData == null)) {
                this.beginUploadDeviceTestData = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginUploadDeviceTestData);
            }
            if ((this.endUploadDeviceTestData == null)) {
                this.endUploadDeviceTestData = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndUploadDeviceTestData);
            }
            if ((this.uploadDeviceTestDataCallback == null)) {
                this.uploadDeviceTestDataCallback = new System.Threading.SendOrPostCallback(this.OnUploadDeviceTestDataCompleted);
            }
            base.InvokeAsync(this.beginUploadDeviceTestData, new object[] {
                        DeviceID,
                        Password,
                        TripID,
                        Data}, this.endUploadDeviceTestData, this.uploadDeviceTestDataCallback, userState);
        }

        /// <summary>
        /// Sends twelve values as one UploadMessageAttachmentRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginUploadMessageAttachment(UploadMessageAttachmentRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadMessageAttachment(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadMessageAttachmentResponse DeviceSoap.EndUploadMessageAttachment(System.IAsyncResult result) {
            return base.Channel.EndUploadMessageAttachment(result);
        }

        /// <summary>
        /// Reads twelve positions from 0 to 11. MessageTime at index 2 is a non-nullable DateTime,
        /// so a null there would throw NullReferenceException on unboxing. TCPLatency, TripID and
        /// Sequence at indices 6 to 8 are nullable and accept null.
        /// </summary>
        private System.IAsyncResult OnBeginUploadMessageAttachment(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            System.DateTime MessageTime = ((System.DateTime)(inValues[2]));
            string FileExtension = ((string)(inValues[3]));
            byte[] Data = ((byte[])(inValues[4]));
            int AttachmentsRemaining = ((int)(inValues[5]));
            int? TCPLatency = ((int?)(inValues[6]));
            uint? TripID = ((uint?)(inValues[7]));
            ushort? Sequence = ((ushort?)(inValues[8]));
            string AdditionalInfo = ((string)(inValues[9]));
            string TXMethod = ((string)(inValues[10]));
            // Data at index 4 and Base64CompressedDat at index 11 are both copied as given; this
            // method neither fills one from the other nor checks which one is set.
            string Base64CompressedDat = ((string)(inValues[11]));
            UploadMessageAttachmentRequest inValue = new UploadMessageAttachmentRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.MessageTime = MessageTime;
            inValue.FileExtension = FileExtension;
            inValue.Data = Data;
            inValue.AttachmentsRemaining = AttachmentsRemaining;
            inValue.TCPLatency = TCPLatency;
            inValue.TripID = TripID;
            inValue.Sequence = Sequence;
            inValue.AdditionalInfo = AdditionalInfo;
            inValue.TXMethod = TXMethod;
            inValue.Base64CompressedDat = Base64CompressedDat;
            return ((DeviceSoap)(this)).BeginUploadMessageAttachment(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns UploadMessageAttachmentResult alone as element 0.
        /// </summary>
        private object[] OnEndUploadMessageAttachment(System.IAsyncResult result) {
            UploadMessageAttachmentResponse retVal = ((DeviceSoap)(this)).EndUploadMessageAttachment(result);
            return new object[] {
                    retVal.UploadMessageAttachmentResult};
        }

        private void OnUploadMessageAttachmentCompleted(object state) {
            if ((this.uploadMessageAttachmentDelegate != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.uploadMessageAttachmentDelegate(this, new UploadMessageAttachmentCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UploadMessageAttachmentAsync(ushort DeviceID, string Password, System.DateTime MessageTime, string FileExtension, byte[] Data, int AttachmentsRemaining, int? TCPLatency, uint? TripID, ushort? Sequence, string AdditionalInfo, string TXMethod, string Base64CompressedDat) {
            this.UploadMessageAttachmentAsync(DeviceID, Password, MessageTime, FileExtension, Data, AttachmentsRemaining, TCPLatency, TripID, Sequence, AdditionalInfo, TXMethod, Base64CompressedDat, null);
        }

        /// <summary>
        /// The twelve values are boxed in the order OnBeginUploadMessageAttachment unboxes them;
        /// two adjacent strings in the wrong order would pass every cast unnoticed.
        /// </summary>
        public void UploadMessageAttachmentAsync(ushort DeviceID, string Password, System.DateTime MessageTime, string FileExtension, byte[] Data, int AttachmentsRemaining, int? TCPLatency, uint? TripID, ushort? Sequence, string AdditionalInfo, string TXMethod, string Base64CompressedDat, object userState) {
            if ((this.beginUploadMessageAttachment == null)) {
                this.beginUploadMessageAttachment = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginUploadMessageAttachment);
            }
            if ((this.endUploadMessageAttachment == null)) {
                this.endUploadMessageAttachment = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndUploadMessageAttachment);
            }
            if ((this.uploadMessageAttachmentCallback == null)) {
                this.uploadMessageAttachmentCallback = new System.Threading.SendOrPostCallback(this.OnUploadMessageAttachmentCompleted);
            }
            base.InvokeAsync(this.beginUploadMessageAttachment, new object[] {
                        DeviceID,
                        Password,
                        MessageTime,
                        FileExtension,
                        Data,
                        AttachmentsRemaining,
                        TCPLatency,
                        TripID,
                        Sequence,
                        AdditionalInfo,
                        TXMethod,
                        Base64CompressedDat}, this.endUploadMessageAttachment, this.uploadMessageAttachmentCallback, userState);
        }

        /// <summary>
        /// ProvisionNewDevice takes six loose parameters and returns NewDeviceDetails directly,
        /// with no request or response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginProvisionNewDevice(ushort DeviceID, string Password, string SatIMEI, string CellIMEI, int HardwareVersion, int HardwareRevision, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginProvisionNewDevice(DeviceID, Password, SatIMEI, CellIMEI, HardwareVersion, HardwareRevision, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        NewDeviceDetails DeviceSoap.EndProvisionNewDevice(System.IAsyncResult result) {
            return base.Channel.EndProvisionNewDevice(result);
        }

        /// <summary>
        /// Indices 0 to 5 are DeviceID, Password, SatIMEI, CellIMEI, HardwareVersion and
        /// HardwareRevision. The two IMEIs are both strings and the two hardware numbers both ints,
        /// so a swap in either pair passes every cast.
        /// </summary>
        private System.IAsyncResult OnBeginProvisionNewDevice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            string SatIMEI = ((string)(inValues[2]));
            string CellIMEI = ((string)(inValues[3]));
            int HardwareVersion = ((int)(inValues[4]));
            int HardwareRevision = ((int)(inValues[5]));
            return ((DeviceSoap)(this)).BeginProvisionNewDevice(DeviceID, Password, SatIMEI, CellIMEI, HardwareVersion, HardwareRevision, callback, asyncState);
        }

        /// <summary>
        /// Returns the NewDeviceDetails object as element 0.
        /// </summary>
        private object[] OnEndProvisionNewDevice(System.IAsyncResult result) {
            NewDeviceDetails retVal = ((DeviceSoap)(this)).EndProvisionNewDevice(result);
            return new object[] {
                    retVal};
        }

        private void OnProvisionNewDeviceCompleted(object state) {
            if ((this.provisionNewDeviceCompletedHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.provisionNewDeviceCompletedHandler(this, new ProvisionNewDeviceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void ProvisionNewDeviceAsync(ushort DeviceID, string Password, string SatIMEI, string CellIMEI, int HardwareVersion, int HardwareRevision) {
            this.ProvisionNewDeviceAsync(DeviceID, Password, SatIMEI, CellIMEI, HardwareVersion, HardwareRevision, null);
        }

        /// <summary>
        /// Boxes the six values in the order OnBeginProvisionNewDevice reads them.
        /// </summary>
        public void ProvisionNewDeviceAsync(ushort DeviceID, string Password, string SatIMEI, string CellIMEI, int HardwareVersion, int HardwareRevision, object userState) {
            if ((this.beginProvisionNewDevice == null)) {
                this.beginProvisionNewDevice = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginProvisionNewDevice);
            }
            if ((this.endProvisionNewDevice == null)) {
                this.endProvisionNewDevice = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndProvisionNewDevice);
            }
            if ((this.provisionNewDeviceCallback == null)) {
                this.provisionNewDeviceCallback = new System.Threading.SendOrPostCallback(this.OnProvisionNewDeviceCompleted);
            }
            base.InvokeAsync(this.beginProvisionNewDevice, new object[] {
                        DeviceID,
                        Password,
                        SatIMEI,
                        CellIMEI,
                        HardwareVersion,
                        HardwareRevision}, this.endProvisionNewDevice, this.provisionNewDeviceCallback, userState);
        }

        /// <summary>
        /// Sends thirty-two values inside one RegisterNewCellularConnectionRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginRegisterNewCellularConnection(RegisterNewCellularConnectionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterNewCellularConnection(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterNewCellularConnectionResponse DeviceSoap.EndRegisterNewCellularConnection(System.IAsyncResult result) {
            return base.Channel.EndRegisterNewCellularConnection(result);
        }

        /// <summary>
        /// Reads indices 0 to 31. LocalTime at 4 through Speed at 11 are nullable and accept null.
        /// SecondsSinceBoot, ModemRecycles, SimCardSlot and SlotChanges at 16 to 19, and the bools
        /// at 26 to 28, are value types that throw NullReferenceException if their slot holds null.
        /// </summary>
        private System.IAsyncResult OnBeginRegisterNewCellularConnection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            string CheckID = ((string)(inValues[2]));
            string SWVersion = ((string)(inValues[3]));
            System.DateTime? LocalTime = ((System.DateTime?)(inValues[4]));
            uint? TripID = ((uint?)(inValues[5]));
            ushort? SeqNum = ((ushort?)(inValues[6]));
            float? Lat = ((float?)(inValues[7]));
            float? Lon = ((float?)(inValues[8]));
            int? Alt = ((int?)(inValues[9]));
            int? Heading = ((int?)(inValues[10]));
            int? Speed = ((int?)(inValues[11]));
            string LocalGeocode = ((string)(inValues[12]));
            string LocalIPAddress = ((string)(inValues[13]));
            string LocalIPAddressV6 = ((string)(inValues[14]));
            string LocalIPVersion = ((string)(inValues[15]));
            int SecondsSinceBoot = ((int)(inValues[16]));
            int ModemRecycles = ((int)(inValues[17]));
            int SimCardSlot = ((int)(inValues[18]));
            int SlotChanges = ((int)(inValues[19]));
            string SimCardISMI = ((string)(inValues[20]));
            string SimCardICCID = ((string)(inValues[21]));
            string SigLevel = ((string)(inValues[22]));
            string NetworkOperator = ((string)(inValues[23]));
            string ConnType = ((string)(inValues[24]));
            string ConnTech = ((string)(inValues[25]));
            bool SimSlotForced = ((bool)(inValues[26]));
            bool AutoSwitchingEnabled = ((bool)(inValues[27]));
            bool AutoAPN = ((bool)(inValues[28]));
            string APN = ((string)(inValues[29]));
            string AutoAPNCarrierInfo = ((string)(inValues[30]));
            string MiscDetails = ((string)(inValues[31]));
            // Copies every unboxed value onto the request in index order; a field left out here
            // would be sent at its default value.
            RegisterNewCellularConnectionRequest inValue = new RegisterNewCellularConnectionRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.CheckID = CheckID;
            inValue.SWVersion = SWVersion;
            inValue.LocalTime = LocalTime;
            inValue.TripID = TripID;
            inValue.SeqNum = SeqNum;
            inValue.Lat = Lat;
            inValue.Lon = Lon;
            inValue.Alt = Alt;
            inValue.Heading = Heading;
            inValue.Speed = Speed;
            inValue.LocalGeocode = LocalGeocode;
            inValue.LocalIPAddress = LocalIPAddress;
            inValue.LocalIPAddressV6 = LocalIPAddressV6;
            inValue.LocalIPVersion = LocalIPVersion;
            inValue.SecondsSinceBoot = SecondsSinceBoot;
            inValue.ModemRecycles = ModemRecycles;
            inValue.SimCardSlot = SimCardSlot;
            inValue.SlotChanges = SlotChanges;
            inValue.SimCardISMI = SimCardISMI;
            inValue.SimCardICCID = SimCardICCID;
            inValue.SigLevel = SigLevel;
            inValue.NetworkOperator = NetworkOperator;
            inValue.ConnType = ConnType;
            inValue.ConnTech = ConnTech;
            inValue.SimSlotForced = SimSlotForced;
            inValue.AutoSwitchingEnabled = AutoSwitchingEnabled;
            inValue.AutoAPN = AutoAPN;
            inValue.APN = APN;
            inValue.AutoAPNCarrierInfo = AutoAPNCarrierInfo;
            inValue.MiscDetails = MiscDetails;
            return ((DeviceSoap)(this)).BeginRegisterNewCellularConnection(inValue, callback, asyncState);
        }

        /// <summary>
        /// Subscribers receive RegisterNewCellularConnectionResult unwrapped from the response.
        /// </summary>
        private object[] OnEndRegisterNewCellularConnection(System.IAsyncResult result) {
            RegisterNewCellularConnectionResponse retVal = ((DeviceSoap)(this)).EndRegisterNewCellularConnection(result);
            return new object[] {
                    retVal.RegisterNewCellularConnectionResult};
        }

        private void OnRegisterNewCellularConnectionCompleted(object state) {
            if ((this.registerNewCellularConnectionCompletedHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.registerNewCellularConnectionCompletedHandler(this, new RegisterNewCellularConnectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// The short overload forwards all thirty-two values unchanged and adds a null user state.
        /// </summary>
        public void RegisterNewCellularConnectionAsync(ushort DeviceID, string Password, string CheckID, string SWVersion, System.DateTime? LocalTime, uint? TripID, ushort? SeqNum, float? Lat, float? Lon, int? Alt, int? Heading, int? Speed, string LocalGeocode, string LocalIPAddress, string LocalIPAddressV6, string LocalIPVersion, int SecondsSinceBoot, int ModemRecycles, int SimCardSlot, int SlotChanges, string SimCardISMI, string SimCardICCID, string SigLevel, string NetworkOperator, string ConnType, string ConnTech, bool SimSlotForced, bool AutoSwitchingEnabled, bool AutoAPN, string APN, string AutoAPNCarrierInfo, string MiscDetails) {
            this.RegisterNewCellularConnectionAsync(DeviceID, Password, CheckID, SWVersion, LocalTime, TripID, SeqNum, Lat, Lon, Alt, Heading, Speed, LocalGeocode, LocalIPAddress, LocalIPAddressV6, LocalIPVersion, SecondsSinceBoot, ModemRecycles, SimCardSlot, SlotChanges, SimCardISMI, SimCardICCID, SigLevel, NetworkOperator, ConnType, ConnTech, SimSlotForced, AutoSwitchingEnabled, AutoAPN, APN, AutoAPNCarrierInfo, MiscDetails, null);
        }

        /// <summary>
        /// Lazily creates the three delegates, then boxes thirty-two values in the exact order that
        /// OnBeginRegisterNewCellularConnection unboxes them.
        /// </summary>
        public void RegisterNewCellularConnectionAsync(ushort DeviceID, string Password, string CheckID, string SWVersion, System.DateTime? LocalTime, uint? TripID, ushort? SeqNum, float? Lat, float? Lon, int? Alt, int? Heading, int? Speed, string LocalGeocode, string LocalIPAddress, string LocalIPAddressV6, string LocalIPVersion, int SecondsSinceBoot, int ModemRecycles, int SimCardSlot, int SlotChanges, string SimCardISMI, string SimCardICCID, string SigLevel, string NetworkOperator, string ConnType, string ConnTech, bool SimSlotForced, bool AutoSwitchingEnabled, bool AutoAPN, string APN, string AutoAPNCarrierInfo, string MiscDetails, object userState) {
            if ((this.beginRegisterNewCellularConnection == null)) {
                this.beginRegisterNewCellularConnection = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginRegisterNewCellularConnection);
            }
            if ((this.endRegisterNewCellularConnection == null)) {
                this.endRegisterNewCellularConnection = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndRegisterNewCellularConnection);
            }
            if ((this.registerNewCellularConnectionCallback == null)) {
                this.registerNewCellularConnectionCallback = new System.Threading.SendOrPostCallback(this.OnRegisterNewCellularConnectionCompleted);
            }
            base.InvokeAsync(this.beginRegisterNewCellularConnection, new object[] {
                        DeviceID,
                        Password,
                        CheckID,
                        SWVersion,
                        LocalTime,
                        TripID,
                        SeqNum,
                        Lat,
                        Lon,
                        Alt,
                        Heading,
                        Speed,
                        LocalGeocode,
                        LocalIPAddress,
                        LocalIPAddressV6,
                        LocalIPVersion,
                        SecondsSinceBoot,
                        ModemRecycles,
                        SimCardSlot,
                        SlotChanges,
                        SimCardISMI,
                        SimCardICCID,
                        SigLevel,
                        NetworkOperator,
                        ConnType,
                        ConnTech,
                        SimSlotForced,
                        AutoSwitchingEnabled,
                        AutoAPN,
                        APN,
                        AutoAPNCarrierInfo,
                        MiscDetails}, this.endRegisterNewCellularConnection, this.registerNewCellularConnectionCallback, userState);
        }

        /// <summary>
        /// GetWirelessBeacons returns a WirelessBeaconsList directly: a Hash plus the beacon array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetWirelessBeacons(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetWirelessBeacons(DeviceID, Password, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WirelessBeaconsList DeviceSoap.EndGetWirelessBeacons(System.IAsyncResult result) {
            return base.Channel.EndGetWirelessBeacons(result);
        }

        /// <summary>
        /// Unboxes DeviceID at index 0 and Password at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetWirelessBeacons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return ((DeviceSoap)(this)).BeginGetWirelessBeacons(DeviceID, Password, callback, asyncState);
        }

        /// <summary>
        /// The WirelessBeaconsList goes out whole as element 0; its beacon array may be null.
        /// </summary>
        private object[] OnEndGetWirelessBeacons(System.IAsyncResult result) {
            WirelessBeaconsList retVal = ((DeviceSoap)(this)).EndGetWirelessBeacons(result);
            return new object[] {
                    retVal};
        }

        private void OnGetWirelessBeaconsCompleted(object state) {
            if ((this.getWirelessBeaconsCompletedHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getWirelessBeaconsCompletedHandler(this, new GetWirelessBeaconsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetWirelessBeaconsAsync(ushort DeviceID, string Password) {
            this.GetWirelessBeaconsAsync(DeviceID, Password, null);
        }

        /// <summary>
        /// Starts GetWirelessBeacons with two boxed values; only getWirelessBeaconsCompletedHandler
        /// subscribers see the outcome.
        /// </summary>
        public void GetWirelessBeaconsAsync(ushort DeviceID, string Password, object userState) {
            if ((this.beginGetWirelessBeacons == null)) {
                this.beginGetWirelessBeacons = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginGetWirelessBeacons);
            }
            if ((this.endGetWirelessBeacons == null)) {
                this.endGetWirelessBeacons = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndGetWirelessBeacons);
            }
            if ((this.getWirelessBeaconsCallback == null)) {
                this.getWirelessBeaconsCallback = new System.Threading.SendOrPostCallback(this.OnGetWirelessBeaconsCompleted);
            }
            base.InvokeAsync(this.beginGetWirelessBeacons, new object[] {
                        DeviceID,
                        Password}, this.endGetWirelessBeacons, this.getWirelessBeaconsCallback, userState);
        }

        /// <summary>
        /// Wraps DeviceID, Password and Hash in a CheckWirelessBeaconsRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginCheckWirelessBeacons(CheckWirelessBeaconsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckWirelessBeacons(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckWirelessBeaconsResponse DeviceSoap.EndCheckWirelessBeacons(System.IAsyncResult result) {
            return base.Channel.EndCheckWirelessBeacons(result);
        }

        /// <summary>
        /// Copies index 0 DeviceID, 1 Password and 2 Hash onto the request object.
        /// </summary>
        private System.IAsyncResult OnBeginCheckWirelessBeacons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            long Hash = ((long)(inValues[2]));
            CheckWirelessBeaconsRequest inValue = new CheckWirelessBeaconsRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Hash = Hash;
            return ((DeviceSoap)(this)).BeginCheckWirelessBeacons(inValue, callback, asyncState);
        }

        /// <summary>
        /// Returns CheckWirelessBeaconsResult alone as element 0.
        /// </summary>
        private object[] OnEndCheckWirelessBeacons(System.IAsyncResult result) {
            CheckWirelessBeaconsResponse retVal = ((DeviceSoap)(this)).EndCheckWirelessBeacons(result);
            return new object[] {
                    retVal.CheckWirelessBeaconsResult};
        }

        private void OnCheckWirelessBeaconsCompleted(object state) {
            if ((this.checkWirelessBeaconsCompletedHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.checkWirelessBeaconsCompletedHandler(this, new CheckWirelessBeaconsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CheckWirelessBeaconsAsync(ushort DeviceID, string Password, long Hash) {
            this.CheckWirelessBeaconsAsync(DeviceID, Password, Hash, null);
        }

        /// <summary>
        /// Boxes DeviceID, Password and Hash in the order OnBeginCheckWirelessBeacons reads them.
        /// </summary>
        public void CheckWirelessBeaconsAsync(ushort DeviceID, string Password, long Hash, object userState) {
            if ((this.beginCheckWirelessBeacons == null)) {
                this.beginCheckWirelessBeacons = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.OnBeginCheckWirelessBeacons);
            }
            if ((this.endCheckWirelessBeacons == null)) {
                this.endCheckWirelessBeacons = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.OnEndCheckWirelessBeacons);
            }
            if ((this.checkWirelessBeaconsCallback == null)) {
                this.checkWirelessBeaconsCallback = new System.Threading.SendOrPostCallback(this.OnCheckWirelessBeaconsCompleted);
            }
            base.InvokeAsync(this.beginCheckWirelessBeacons, new object[] {
                        DeviceID,
                        Password,
                        Hash}, this.endCheckWirelessBeacons, this.checkWirelessBeaconsCallback, userState);
        }
        /// <summary>
        /// Follows the same lazy-delegate pattern, but wires BeginGetFleetOperation,
        /// EndGetFleetOperation and RaiseGetFleetCompleted as the begin, end and completion steps.
        /// Whatever BeginGetFleetOperation unboxes must read DeviceID at index 0 and Password at
        /// index 1, as boxed here.
        /// </summary>
        public void GetFleetAsync(ushort DeviceID, string Password, object userState) {
            if ((this.beginGetFleet == null)) {
                this.beginGetFleet = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.BeginGetFleetOperation);
            }
            if ((this.endGetFleet == null)) {
                this.endGetFleet = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.EndGetFleetOperation);
            }
            if ((this.getFleetCallback == null)) {
                this.getFleetCallback = new System.Threading.SendOrPostCallback(this.RaiseGetFleetCompleted);
            }
            base.InvokeAsync(this.beginGetFleet, new object[] {
                        DeviceID,
                        Password}, this.endGetFleet, this.getFleetCallback, userState);
        }
    }
}
