/*
 * Exposes several device-service SOAP operations of the DeviceSoap contract in two calling styles
 * on one client: explicit Begin/End contract members that forward to the channel, and public
 * event-based XxxAsync methods. Each XxxAsync call caches three delegates in fields and hands an
 * argument array to ClientBase.InvokeAsync. InvokeAsync then runs the Begin...Operation method,
 * later the End...Operation method, and finally posts the On...Completed callback that raises the
 * stored handler. Operations whose contract uses request and response message types go through a
 * Core method that packs arguments and a Result method that unpacks the return value; operations
 * with plain parameters call the contract directly. Each object array is read back by position, so
 * its element order ties the Async method to its Operation method.
 */
namespace mirivel.WS {
    using System;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    public partial class DeviceSoapClient : System.ServiceModel.ClientBase<DeviceSoap>, DeviceSoap {
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void GetBluetoothDevicesFullAsync(ushort DeviceID, string Password) {
            // Passing null as userState means the completion event arrives with a null UserState,
            // so a caller that starts several overlapping calls cannot tell their results apart
            // through state.
            this.GetBluetoothDevicesFullAsync(DeviceID, Password, null);
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void GetBluetoothDevicesFullAsync(ushort DeviceID, string Password, object userState) {
            // The begin, end and completion delegates are created on the first call only and kept
            // in fields, so later calls on the same client reuse the same instances instead of
            // allocating new ones.
            if ((this.onBeginGetBluetoothDevicesFull == null)) {
                this.onBeginGetBluetoothDevicesFull = new BeginOperationDelegate(this.OnBeginGetBluetoothDevicesFull);
            }
            if ((this.onEndGetBluetoothDevicesFull == null)) {
                // The end delegate turns the IAsyncResult into the object array that becomes the
                // Results of the completion event.
                this.onEndGetBluetoothDevicesFull = new EndOperationDelegate(this.OnEndGetBluetoothDevicesFull);
            }
            if ((this.onGetBluetoothDevicesFullCompleted == null)) {
                // InvokeAsync posts this callback through the synchronization context captured
                // when the call started, so the handler it reaches runs on that context, such as a
                // UI thread, rather than on the I/O thread.
                this.onGetBluetoothDevicesFullCompleted = new System.Threading.SendOrPostCallback(this.OnGetBluetoothDevicesFullCompleted);
            }
            // The array order DeviceID, Password is what the begin delegate reads back by index;
            // reordering it here without changing the reader would cast the wrong element.
            base.InvokeAsync(this.onBeginGetBluetoothDevicesFull, new object[] {
                        DeviceID,
                        Password}, this.onEndGetBluetoothDevicesFull, this.onGetBluetoothDevicesFullCompleted, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation: it is reachable only through a DeviceSoap reference
        /// and simply forwards the wrapped request to the channel proxy, returning the IAsyncResult
        /// that the matching End member needs later.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetBluetoothDevicesFullHash(GetBluetoothDevicesFullHashRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBluetoothDevicesFullHash(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetBluetoothDevicesFullHashCore(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            // Packs the loose arguments into the request message type the contract expects. The
            // returned IAsyncResult is what EndGetBluetoothDevicesFullHashResult later consumes.
            GetBluetoothDevicesFullHashRequest inValue = new GetBluetoothDevicesFullHashRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            // The cast to DeviceSoap is required because the Begin member is implemented
            // explicitly; without it the call would not compile, and it routes through the
            // forwarding member above rather than the channel directly.
            return ((DeviceSoap)(this)).BeginGetBluetoothDevicesFullHash(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetBluetoothDevicesFullHashResponse DeviceSoap.EndGetBluetoothDevicesFullHash(System.IAsyncResult result) {
            // Must receive the IAsyncResult returned by the matching Begin call; the channel
            // completes the exchange and returns the response message, or throws if the call
            // failed.
            return base.Channel.EndGetBluetoothDevicesFullHash(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Nullable<long> EndGetBluetoothDevicesFullHashResult(System.IAsyncResult result) {
            // Unwraps the response message to its single value. The value is a nullable long, so
            // consumers must check HasValue before using it.
            GetBluetoothDevicesFullHashResponse retVal = ((DeviceSoap)(this)).EndGetBluetoothDevicesFullHash(result);
            return retVal.GetBluetoothDevicesFullHashResult;
        }
        
        /// <summary>
        /// Unpacks the array built in GetBluetoothDevicesFullHashAsync by position: index 0 unboxes
        /// as ushort, index 1 casts as string. Unboxing demands the exact boxed type, which holds
        /// here because the Async signature takes a ushort.
        /// </summary>
        private System.IAsyncResult BeginGetBluetoothDevicesFullHashOperation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return this.BeginGetBluetoothDevicesFullHashCore(DeviceID, Password, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single return value in a one-element array; InvokeAsync delivers this array as
        /// Results, so the completion event args find the value at index 0.
        /// </summary>
        private object[] EndGetBluetoothDevicesFullHashOperation(System.IAsyncResult result) {
            System.Nullable<long> retVal = this.EndGetBluetoothDevicesFullHashResult(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If no handler is stored, the completion is dropped and the result, or any error, is
        /// never seen by the caller.
        /// </summary>
        private void OnGetBluetoothDevicesFullHashCompleted(object state) {
            if ((this.getBluetoothDevicesFullHashHandler != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that InvokeAsync builds;
                // when the End step threw, its Error is set and Results holds no value.
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the generic arguments in the operation-specific event args type, which
                // keeps the Results array, the error, the cancelled flag and the caller's user
                // state.
                this.getBluetoothDevicesFullHashHandler(this, new GetBluetoothDevicesFullHashCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void GetBluetoothDevicesFullHashAsync(ushort DeviceID, string Password) {
            // Same as the four-argument overload with a null user state.
            this.GetBluetoothDevicesFullHashAsync(DeviceID, Password, null);
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void GetBluetoothDevicesFullHashAsync(ushort DeviceID, string Password, object userState) {
            // Unlike the previous operation, these delegates bind to the Begin...Operation and
            // End...Operation adapters defined in this file; they are created once and then kept.
            if ((this.onBeginGetBluetoothDevicesFullHash == null)) {
                this.onBeginGetBluetoothDevicesFullHash = new BeginOperationDelegate(this.BeginGetBluetoothDevicesFullHashOperation);
            }
            if ((this.onEndGetBluetoothDevicesFullHash == null)) {
                this.onEndGetBluetoothDevicesFullHash = new EndOperationDelegate(this.EndGetBluetoothDevicesFullHashOperation);
            }
            if ((this.onGetBluetoothDevicesFullHashCompleted == null)) {
                this.onGetBluetoothDevicesFullHashCompleted = new System.Threading.SendOrPostCallback(this.OnGetBluetoothDevicesFullHashCompleted);
            }
            // Elements are DeviceID then Password, matching the indexes read in
            // BeginGetBluetoothDevicesFullHashOperation.
            base.InvokeAsync(this.onBeginGetBluetoothDevicesFullHash, new object[] {
                        DeviceID,
                        Password}, this.onEndGetBluetoothDevicesFullHash, this.onGetBluetoothDevicesFullHashCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the already packed request to the channel without inspecting it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginSyncTrackerParamsComp(SyncTrackerParamsCompRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncTrackerParamsComp(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSyncTrackerParamsCompCore(ushort DeviceID, string Password, string ParamListComp, System.AsyncCallback callback, object asyncState) {
            // Builds the request message from three values; ParamListComp is passed through as a
            // string exactly as given, with no checks here.
            SyncTrackerParamsCompRequest inValue = new SyncTrackerParamsCompRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.ParamListComp = ParamListComp;
            // Goes through the explicit interface member via the cast, as the Begin members cannot
            // be called on the class type directly.
            return ((DeviceSoap)(this)).BeginSyncTrackerParamsComp(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyncTrackerParamsCompResponse DeviceSoap.EndSyncTrackerParamsComp(System.IAsyncResult result) {
            // Completes the exchange started by BeginSyncTrackerParamsComp and returns the raw
            // response message.
            return base.Channel.EndSyncTrackerParamsComp(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Nullable<bool> EndSyncTrackerParamsCompResult(System.IAsyncResult result) {
            // Returns the nullable bool carried by the response; a null result is passed on
            // unchanged rather than turned into false.
            SyncTrackerParamsCompResponse retVal = ((DeviceSoap)(this)).EndSyncTrackerParamsComp(result);
            return retVal.SyncTrackerParamsCompResult;
        }
        
        private System.IAsyncResult BeginSyncTrackerParamsCompOperation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Three elements are expected: index 0 ushort, index 1 string, index 2 string, the
            // order built in SyncTrackerParamsCompAsync. A shorter array would raise an
            // IndexOutOfRangeException here.
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            string ParamListComp = ((string)(inValues[2]));
            return this.BeginSyncTrackerParamsCompCore(DeviceID, Password, ParamListComp, callback, asyncState);
        }
        
        private object[] EndSyncTrackerParamsCompOperation(System.IAsyncResult result) {
            // The nullable bool is boxed into the one-element Results array; a null value boxes to
            // a null reference.
            System.Nullable<bool> retVal = this.EndSyncTrackerParamsCompResult(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSyncTrackerParamsCompCompleted(object state) {
            // Raises the handler only when one is stored; otherwise the outcome is discarded.
            if ((this.syncTrackerParamsCompCompletedHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.syncTrackerParamsCompCompletedHandler(this, new SyncTrackerParamsCompCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void SyncTrackerParamsCompAsync(ushort DeviceID, string Password, string ParamListComp) {
            // Delegates to the four-argument overload with no user state.
            this.SyncTrackerParamsCompAsync(DeviceID, Password, ParamListComp, null);
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void SyncTrackerParamsCompAsync(ushort DeviceID, string Password, string ParamListComp, object userState) {
            // First call on this client creates the three delegates for this operation; later
            // calls skip these branches.
            if ((this.onBeginSyncTrackerParamsComp == null)) {
                this.onBeginSyncTrackerParamsComp = new BeginOperationDelegate(this.BeginSyncTrackerParamsCompOperation);
            }
            if ((this.onEndSyncTrackerParamsComp == null)) {
                this.onEndSyncTrackerParamsComp = new EndOperationDelegate(this.EndSyncTrackerParamsCompOperation);
            }
            if ((this.onSyncTrackerParamsCompCompleted == null)) {
                this.onSyncTrackerParamsCompCompleted = new System.Threading.SendOrPostCallback(this.OnSyncTrackerParamsCompCompleted);
            }
            // For example SyncTrackerParamsCompAsync(7, p, s) builds the array {7, p, s} with 7
            // boxed as ushort, which BeginSyncTrackerParamsCompOperation unpacks by index into the
            // request message.
            base.InvokeAsync(this.onBeginSyncTrackerParamsComp, new object[] {
                        DeviceID,
                        Password,
                        ParamListComp}, this.onEndSyncTrackerParamsComp, this.onSyncTrackerParamsCompCompleted, userState);
        }
        
        /// <summary>
        /// Pure pass-through of the request message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginSyncTrackerParams(SyncTrackerParamsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSyncTrackerParams(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSyncTrackerParamsCore(ushort DeviceID, string Password, Params ParamList, System.AsyncCallback callback, object asyncState) {
            // Differs from the Comp variant only in carrying a Params object in ParamList instead
            // of a string.
            SyncTrackerParamsRequest inValue = new SyncTrackerParamsRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.ParamList = ParamList;
            // Routed through the explicit interface member via the cast.
            return ((DeviceSoap)(this)).BeginSyncTrackerParams(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SyncTrackerParamsResponse DeviceSoap.EndSyncTrackerParams(System.IAsyncResult result) {
            // Returns the response message for the call identified by the IAsyncResult.
            return base.Channel.EndSyncTrackerParams(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Nullable<bool> EndSyncTrackerParamsResult(System.IAsyncResult result) {
            // Extracts the nullable bool from the response; callers see null when the response
            // carries no value.
            SyncTrackerParamsResponse retVal = ((DeviceSoap)(this)).EndSyncTrackerParams(result);
            return retVal.SyncTrackerParamsResult;
        }
        
        private System.IAsyncResult BeginSyncTrackerParamsOperation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 2 is cast to Params, the type SyncTrackerParamsAsync placed there; any other
            // type at that position would fail the cast.
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            Params ParamList = ((Params)(inValues[2]));
            return this.BeginSyncTrackerParamsCore(DeviceID, Password, ParamList, callback, asyncState);
        }
        
        private object[] EndSyncTrackerParamsOperation(System.IAsyncResult result) {
            // Single-element Results array for the completion event.
            System.Nullable<bool> retVal = this.EndSyncTrackerParamsResult(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSyncTrackerParamsCompleted(object state) {
            // Skipped when no handler is stored, so the result is lost in that case.
            if ((this.syncTrackerParamsCompletedHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.syncTrackerParamsCompletedHandler(this, new SyncTrackerParamsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void SyncTrackerParamsAsync(ushort DeviceID, string Password, Params ParamList) {
            // Overload without user state.
            this.SyncTrackerParamsAsync(DeviceID, Password, ParamList, null);
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void SyncTrackerParamsAsync(ushort DeviceID, string Password, Params ParamList, object userState) {
            // Lazily creates and caches the delegates for this operation.
            if ((this.onBeginSyncTrackerParams == null)) {
                this.onBeginSyncTrackerParams = new BeginOperationDelegate(this.BeginSyncTrackerParamsOperation);
            }
            if ((this.onEndSyncTrackerParams == null)) {
                this.onEndSyncTrackerParams = new EndOperationDelegate(this.EndSyncTrackerParamsOperation);
            }
            if ((this.onSyncTrackerParamsCompleted == null)) {
                this.onSyncTrackerParamsCompleted = new System.Threading.SendOrPostCallback(this.OnSyncTrackerParamsCompleted);
            }
            // Element order DeviceID, Password, ParamList must stay in step with
            // BeginSyncTrackerParamsOperation.
            base.InvokeAsync(this.onBeginSyncTrackerParams, new object[] {
                        DeviceID,
                        Password,
                        ParamList}, this.onEndSyncTrackerParams, this.onSyncTrackerParamsCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the request message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetSyncTrackerParamsVersion(GetSyncTrackerParamsVersionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSyncTrackerParamsVersion(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetSyncTrackerParamsVersionCore(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            // Packs the two arguments into the request message type.
            GetSyncTrackerParamsVersionRequest inValue = new GetSyncTrackerParamsVersionRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            // Cast to the interface reaches the explicit Begin member above.
            return ((DeviceSoap)(this)).BeginGetSyncTrackerParamsVersion(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSyncTrackerParamsVersionResponse DeviceSoap.EndGetSyncTrackerParamsVersion(System.IAsyncResult result) {
            // Completes the call and returns the response message.
            return base.Channel.EndGetSyncTrackerParamsVersion(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Nullable<ushort> EndGetSyncTrackerParamsVersionResult(System.IAsyncResult result) {
            // The result is a nullable ushort, so a missing value reaches the caller as null, not
            // as 0.
            GetSyncTrackerParamsVersionResponse retVal = ((DeviceSoap)(this)).EndGetSyncTrackerParamsVersion(result);
            return retVal.GetSyncTrackerParamsVersionResult;
        }
        
        private System.IAsyncResult BeginGetSyncTrackerParamsVersionOperation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads index 0 as ushort and index 1 as string, as built in
            // GetSyncTrackerParamsVersionAsync.
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return this.BeginGetSyncTrackerParamsVersionCore(DeviceID, Password, callback, asyncState);
        }
        
        private object[] EndGetSyncTrackerParamsVersionOperation(System.IAsyncResult result) {
            // Boxes the nullable ushort into the single slot of the Results array.
            System.Nullable<ushort> retVal = this.EndGetSyncTrackerParamsVersionResult(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSyncTrackerParamsVersionCompleted(object state) {
            // Only raises the handler if one has been stored.
            if ((this.getSyncTrackerParamsVersionCompletedHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getSyncTrackerParamsVersionCompletedHandler(this, new GetSyncTrackerParamsVersionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void GetSyncTrackerParamsVersionAsync(ushort DeviceID, string Password) {
            // Same call with a null user state.
            this.GetSyncTrackerParamsVersionAsync(DeviceID, Password, null);
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void GetSyncTrackerParamsVersionAsync(ushort DeviceID, string Password, object userState) {
            // Creates the delegates on first use and keeps them for later calls.
            if ((this.onBeginGetSyncTrackerParamsVersion == null)) {
                this.onBeginGetSyncTrackerParamsVersion = new BeginOperationDelegate(this.BeginGetSyncTrackerParamsVersionOperation);
            }
            if ((this.onEndGetSyncTrackerParamsVersion == null)) {
                this.onEndGetSyncTrackerParamsVersion = new EndOperationDelegate(this.EndGetSyncTrackerParamsVersionOperation);
            }
            if ((this.onGetSyncTrackerParamsVersionCompleted == null)) {
                this.onGetSyncTrackerParamsVersionCompleted = new System.Threading.SendOrPostCallback(this.OnGetSyncTrackerParamsVersionCompleted);
            }
            // Array order DeviceID, Password matches the indexes read by the begin adapter.
            base.InvokeAsync(this.onBeginGetSyncTrackerParamsVersion, new object[] {
                        DeviceID,
                        Password}, this.onEndGetSyncTrackerParamsVersion, this.onGetSyncTrackerParamsVersionCompleted, userState);
        }
        
        /// <summary>
        /// This contract member takes plain parameters rather than a request message, so there is
        /// no Core or Result wrapper for this operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetTrackerDisplayName(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrackerDisplayName(DeviceID, Password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string DeviceSoap.EndGetTrackerDisplayName(System.IAsyncResult result) {
            return base.Channel.EndGetTrackerDisplayName(result);
        }
        
        /// <summary>
        /// Unpacks the two positional arguments and calls the contract member directly through the
        /// interface cast.
        /// </summary>
        private System.IAsyncResult BeginGetTrackerDisplayNameOperation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return ((DeviceSoap)(this)).BeginGetTrackerDisplayName(DeviceID, Password, callback, asyncState);
        }
        
        private object[] EndGetTrackerDisplayNameOperation(System.IAsyncResult result) {
            // The string result, possibly null, becomes the only element of Results.
            string retVal = ((DeviceSoap)(this)).EndGetTrackerDisplayName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrackerDisplayNameCompleted(object state) {
            // When no handler is stored, the display name is discarded.
            if ((this.getTrackerDisplayNameCompletedHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getTrackerDisplayNameCompletedHandler(this, new GetTrackerDisplayNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void GetTrackerDisplayNameAsync(ushort DeviceID, string Password) {
            // Passes null as the user state.
            this.GetTrackerDisplayNameAsync(DeviceID, Password, null);
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void GetTrackerDisplayNameAsync(ushort DeviceID, string Password, object userState) {
            // Delegates are created once per client instance and reused afterwards.
            if ((this.onBeginGetTrackerDisplayName == null)) {
                this.onBeginGetTrackerDisplayName = new BeginOperationDelegate(this.BeginGetTrackerDisplayNameOperation);
            }
            if ((this.onEndGetTrackerDisplayName == null)) {
                this.onEndGetTrackerDisplayName = new EndOperationDelegate(this.EndGetTrackerDisplayNameOperation);
            }
            if ((this.onGetTrackerDisplayNameCompleted == null)) {
                this.onGetTrackerDisplayNameCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrackerDisplayNameCompleted);
            }
            // DeviceID and Password are passed in the order the begin adapter reads them.
            base.InvokeAsync(this.onBeginGetTrackerDisplayName, new object[] {
                        DeviceID,
                        Password}, this.onEndGetTrackerDisplayName, this.onGetTrackerDisplayNameCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the packed request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginCheckTrackerDetails(CheckTrackerDetailsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckTrackerDetails(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginCheckTrackerDetailsCore(ushort DeviceID, string Password, long Hash, System.AsyncCallback callback, object asyncState) {
            // Packs DeviceID, Password and the caller's Hash into the request; the hash is sent as
            // given, with no checks here.
            CheckTrackerDetailsRequest inValue = new CheckTrackerDetailsRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Hash = Hash;
            // The cast to DeviceSoap reaches the explicit Begin member.
            return ((DeviceSoap)(this)).BeginCheckTrackerDetails(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckTrackerDetailsResponse DeviceSoap.EndCheckTrackerDetails(System.IAsyncResult result) {
            // Returns the response message for the finished call.
            return base.Channel.EndCheckTrackerDetails(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Nullable<bool> EndCheckTrackerDetailsResult(System.IAsyncResult result) {
            // Yields the nullable bool from the response; null means the response carried no
            // value.
            CheckTrackerDetailsResponse retVal = ((DeviceSoap)(this)).EndCheckTrackerDetails(result);
            return retVal.CheckTrackerDetailsResult;
        }
        
        private System.IAsyncResult BeginCheckTrackerDetailsOperation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 2 is unboxed as long. Unboxing needs the exact type:
            // CheckTrackerDetailsAsync(7, p, 42L) boxes 42 as long, so this works, whereas a boxed
            // int at that index would throw an InvalidCastException.
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            long Hash = ((long)(inValues[2]));
            return this.BeginCheckTrackerDetailsCore(DeviceID, Password, Hash, callback, asyncState);
        }
        
        private object[] EndCheckTrackerDetailsOperation(System.IAsyncResult result) {
            // Wraps the result for delivery as Results[0].
            System.Nullable<bool> retVal = this.EndCheckTrackerDetailsResult(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckTrackerDetailsCompleted(object state) {
            // Raises the handler only if it is set.
            if ((this.checkTrackerDetailsCompletedHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.checkTrackerDetailsCompletedHandler(this, new CheckTrackerDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void CheckTrackerDetailsAsync(ushort DeviceID, string Password, long Hash) {
            // Overload with no user state.
            this.CheckTrackerDetailsAsync(DeviceID, Password, Hash, null);
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void CheckTrackerDetailsAsync(ushort DeviceID, string Password, long Hash, object userState) {
            // Lazily builds and caches the three delegates for this operation.
            if ((this.onBeginCheckTrackerDetails == null)) {
                this.onBeginCheckTrackerDetails = new BeginOperationDelegate(this.BeginCheckTrackerDetailsOperation);
            }
            if ((this.onEndCheckTrackerDetails == null)) {
                this.onEndCheckTrackerDetails = new EndOperationDelegate(this.EndCheckTrackerDetailsOperation);
            }
            if ((this.onCheckTrackerDetailsCompleted == null)) {
                this.onCheckTrackerDetailsCompleted = new System.Threading.SendOrPostCallback(this.OnCheckTrackerDetailsCompleted);
            }
            // Element order DeviceID, Password, Hash must match BeginCheckTrackerDetailsOperation.
            base.InvokeAsync(this.onBeginCheckTrackerDetails, new object[] {
                        DeviceID,
                        Password,
                        Hash}, this.onEndCheckTrackerDetails, this.onCheckTrackerDetailsCompleted, userState);
        }
        
        /// <summary>
        /// Takes plain parameters, so no request message or Core step is involved.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetTrackerDetails(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTrackerDetails(DeviceID, Password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TrackerDetails DeviceSoap.EndGetTrackerDetails(System.IAsyncResult result) {
            return base.Channel.EndGetTrackerDetails(result);
        }
        
        /// <summary>
        /// Unpacks the two arguments by position and calls the contract directly.
        /// </summary>
        private System.IAsyncResult BeginGetTrackerDetailsOperation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return ((DeviceSoap)(this)).BeginGetTrackerDetails(DeviceID, Password, callback, asyncState);
        }
        
        private object[] EndGetTrackerDetailsOperation(System.IAsyncResult result) {
            // The TrackerDetails result becomes the only element of Results.
            TrackerDetails retVal = ((DeviceSoap)(this)).EndGetTrackerDetails(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTrackerDetailsCompleted(object state) {
            // Discards the outcome when no handler is stored.
            if ((this.getTrackerDetailsCompletedHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getTrackerDetailsCompletedHandler(this, new GetTrackerDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void GetTrackerDetailsAsync(ushort DeviceID, string Password) {
            // Same call with a null user state.
            this.GetTrackerDetailsAsync(DeviceID, Password, null);
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void GetTrackerDetailsAsync(ushort DeviceID, string Password, object userState) {
            // Creates the delegates on the first call and keeps them.
            if ((this.onBeginGetTrackerDetails == null)) {
                this.onBeginGetTrackerDetails = new BeginOperationDelegate(this.BeginGetTrackerDetailsOperation);
            }
            if ((this.onEndGetTrackerDetails == null)) {
                this.onEndGetTrackerDetails = new EndOperationDelegate(this.EndGetTrackerDetailsOperation);
            }
            if ((this.onGetTrackerDetailsCompleted == null)) {
                this.onGetTrackerDetailsCompleted = new System.Threading.SendOrPostCallback(this.OnGetTrackerDetailsCompleted);
            }
            // Array order DeviceID, Password matches the begin adapter.
            base.InvokeAsync(this.onBeginGetTrackerDetails, new object[] {
                        DeviceID,
                        Password}, this.onEndGetTrackerDetails, this.onGetTrackerDetailsCompleted, userState);
        }
        
        /// <summary>
        /// Plain-parameter contract member, forwarded unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginGetMETARStations(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMETARStations(DeviceID, Password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        METARSL DeviceSoap.EndGetMETARStations(System.IAsyncResult result) {
            return base.Channel.EndGetMETARStations(result);
        }
        
        /// <summary>
        /// Reads the two positional arguments and calls the contract member through the interface
        /// cast.
        /// </summary>
        private System.IAsyncResult BeginGetMETARStationsOperation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return ((DeviceSoap)(this)).BeginGetMETARStations(DeviceID, Password, callback, asyncState);
        }
        
        private object[] EndGetMETARStationsOperation(System.IAsyncResult result) {
            // Places the METARSL result in the single Results slot.
            METARSL retVal = ((DeviceSoap)(this)).EndGetMETARStations(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMETARStationsCompleted(object state) {
            // The completion is dropped if getMetarStationsCompletedHandler is not set.
            if ((this.getMetarStationsCompletedHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.getMetarStationsCompletedHandler(this, new GetMETARStationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void GetMETARStationsAsync(ushort DeviceID, string Password) {
            // Delegates with a null user state.
            this.GetMETARStationsAsync(DeviceID, Password, null);
        }
        
        /// <summary>
        /// Implementieren, um einen Methodenaufruf des Dienstvertrags "DeviceSoap" asynchron auszuführen.
        /// </summary>
        public void GetMETARStationsAsync(ushort DeviceID, string Password, object userState) {
            // Delegates are built once per client instance.
            if ((this.onBeginGetMETARStations == null)) {
                this.onBeginGetMETARStations = new BeginOperationDelegate(this.BeginGetMETARStationsOperation);
            }
            if ((this.onEndGetMETARStations == null)) {
                this.onEndGetMETARStations = new EndOperationDelegate(this.EndGetMETARStationsOperation);
            }
            if ((this.onGetMETARStationsCompleted == null)) {
                this.onGetMETARStationsCompleted = new System.Threading.SendOrPostCallback(this.OnGetMETARStationsCompleted);
            }
            // DeviceID and Password are passed in the order BeginGetMETARStationsOperation reads
            // them.
            base.InvokeAsync(this.onBeginGetMETARStations, new object[] {
                        DeviceID,
                        Password}, this.onEndGetMETARStations, this.onGetMETARStationsCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the packed request message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginCheckMETARStations(CheckMETARStationsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckMETARStations(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginCheckMETARStationsCore(ushort DeviceID, string Password, long Hash, System.AsyncCallback callback, object asyncState) {
            // Packs DeviceID, Password and Hash into the request message in the same way as
            // CheckTrackerDetails.
            CheckMETARStationsRequest inValue = new CheckMETARStationsRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Hash = Hash;
            // Routes through the explicit interface member via the cast; the returned IAsyncResult
            // must be handed to the matching End member to obtain the response.
            return ((DeviceSoap)(this)).BeginCheckMETARStations(inValue, callback, asyncState);
        }
    }
}
