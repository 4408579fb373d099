/*
 * Lets callers invoke the device SOAP service's message-related operations and observe operation
 * completion without blocking, as one part of a partial `DeviceSoap` client. Each operation
 * follows the same chain. A public `...Async` method packs its arguments into an `object[]` and
 * hands `ClientBase.InvokeAsync` three cached delegates. The begin delegate unpacks the array and
 * calls the channel's `BeginX`. The end delegate calls `EndX` and wraps the result in a
 * one-element array. The callback turns the completion state into typed event args for the
 * subscribed handler field. The event accessors here only add and remove handlers on private
 * delegate fields, and the `Raise...` methods read fields of that kind.
 */
namespace mirivel.WS {
    using System;
    
    
    public partial class DeviceSoapClient : System.ServiceModel.ClientBase<DeviceSoap>, DeviceSoap {
        
        /// <remarks/>
        public event System.EventHandler<ProvisionNewDeviceCompletedEventArgs> ProvisionNewDeviceCompleted {
            add {
                // Combines the subscriber into the multicast delegate held in the field, so
                // several handlers can be attached and each is invoked in subscription order.
                this.provisionNewDeviceCompletedHandler += value;
            }
            remove {
                // Removing a handler that was never added leaves the field unchanged; removing the
                // last one sets the field back to null.
                this.provisionNewDeviceCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<RegisterNewCellularConnectionCompletedEventArgs> RegisterNewCellularConnectionCompleted {
            add {
                // Same add pattern as the other events: the backing field holds the combined
                // delegate.
                this.registerNewCellularConnectionCompletedHandler += value;
            }
            remove {
                // Removing the only subscriber leaves the field null.
                this.registerNewCellularConnectionCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<GetWirelessBeaconsCompletedEventArgs> GetWirelessBeaconsCompleted {
            add {
                // Accumulates subscribers in the backing delegate field.
                this.getWirelessBeaconsCompletedHandler += value;
            }
            remove {
                this.getWirelessBeaconsCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<CheckWirelessBeaconsCompletedEventArgs> CheckWirelessBeaconsCompleted {
            add {
                // Accumulates subscribers in the backing delegate field.
                this.checkWirelessBeaconsCompletedHandler += value;
            }
            remove {
                this.checkWirelessBeaconsCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted {
            add {
                // Handlers for the channel-open completion use the non-generic
                // `AsyncCompletedEventArgs`, because opening carries no result value.
                this.openCompletedHandler += value;
            }
            remove {
                this.openCompletedHandler -= value;
            }
        }
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted {
            add {
                // Like `OpenCompleted`, this carries only error, cancellation and user state, with
                // no result value.
                this.closeCompletedHandler += value;
            }
            remove {
                this.closeCompletedHandler -= value;
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginCheckMessageDevices(mirivel.WS.CheckMessageDevicesRequest request, System.AsyncCallback callback, object asyncState) {
            // Explicit interface implementation that forwards the request message unchanged to the
            // `ClientBase` channel proxy; callers reach it only through a cast to `DeviceSoap`.
            return base.Channel.BeginCheckMessageDevices(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginCheckMessageDevicesArgs(ushort DeviceID, string Password, long Hash, System.AsyncCallback callback, object asyncState) {
            // Wraps the three loose arguments into the request message type the channel contract
            // expects, then calls through the interface cast so the explicit implementation above
            // runs.
            mirivel.WS.CheckMessageDevicesRequest inValue = new mirivel.WS.CheckMessageDevicesRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Hash = Hash;
            return ((DeviceSoap)(this)).BeginCheckMessageDevices(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mirivel.WS.CheckMessageDevicesResponse DeviceSoap.EndCheckMessageDevices(System.IAsyncResult result) {
            // Blocks until the call tied to `result` finishes; a fault or communication failure
            // surfaces here as an exception.
            return base.Channel.EndCheckMessageDevices(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Nullable<bool> EndCheckMessageDevicesResult(System.IAsyncResult result) {
            // Unwraps the response message to its single nullable bool. When
            // `EndCheckMessageDevices` throws, `InvokeAsync` captures the exception and reports it
            // through the completed args' `Error`.
            mirivel.WS.CheckMessageDevicesResponse retVal = ((DeviceSoap)(this)).EndCheckMessageDevices(result);
            return retVal.CheckMessageDevicesResult;
        }
        
        private System.IAsyncResult BeginCheckMessageDevicesFromArray(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The index order must match the array built in `CheckMessageDevicesAsync`: 0 is
            // DeviceID, 1 is Password and 2 is Hash. Each cast unboxes, so the boxed type must
            // match exactly. A boxed `ushort` 7 unboxes to 7, but a boxed `int` would throw
            // `InvalidCastException`.
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            long Hash = ((long)(inValues[2]));
            return this.BeginCheckMessageDevicesArgs(DeviceID, Password, Hash, callback, asyncState);
        }
        
        private object[] EndCheckMessageDevicesToArray(System.IAsyncResult result) {
            // Wraps the result in a one-element array because `EndOperationDelegate` must return
            // `object[]`. A null `Nullable<bool>` is boxed as a null element.
            System.Nullable<bool> retVal = this.EndCheckMessageDevicesResult(result);
            return new object[] {
                    retVal};
        }
        
        private void RaiseCheckMessageDevicesCompleted(object state) {
            // With no subscriber the completion is dropped silently, though the service call still
            // ran.
            if ((this.checkMessageDevicesCompletedHandler != null)) {
                // `InvokeAsync` passes its `InvokeAsyncCompletedEventArgs` as the untyped state,
                // so the cast cannot fail when this is reached through that path.
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // `e.Results` is the array from `EndCheckMessageDevicesToArray`. When the call
                // failed, `e.Error` is set instead and the result should not be read.
                this.checkMessageDevicesCompletedHandler(this, new CheckMessageDevicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckMessageDevicesAsync(ushort DeviceID, string Password, long Hash) {
            // Convenience overload that uses a null user state, which leaves `UserState` null in
            // the completion args.
            this.CheckMessageDevicesAsync(DeviceID, Password, Hash, null);
        }
        
        public void CheckMessageDevicesAsync(ushort DeviceID, string Password, long Hash, object userState) {
            // Each delegate is created on first use and cached in a field, so later calls reuse
            // the same instances instead of allocating new ones.
            if ((this.beginCheckMessageDevices == null)) {
                this.beginCheckMessageDevices = new BeginOperationDelegate(this.BeginCheckMessageDevicesFromArray);
            }
            if ((this.checkMessageDevicesEndDelegate == null)) {
                this.checkMessageDevicesEndDelegate = new EndOperationDelegate(this.EndCheckMessageDevicesToArray);
            }
            if ((this.checkMessageDevicesCallback == null)) {
                this.checkMessageDevicesCallback = new System.Threading.SendOrPostCallback(this.RaiseCheckMessageDevicesCompleted);
            }
            // Starts the call and returns immediately. `ClientBase` later runs the end delegate
            // and posts the callback through the synchronization context captured at this call,
            // for example the UI thread in a desktop app.
            base.InvokeAsync(this.beginCheckMessageDevices, new object[] {
                        DeviceID,
                        Password,
                        Hash}, this.checkMessageDevicesEndDelegate, this.checkMessageDevicesCallback, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginMessageDevices(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            // Unlike the check operations, this contract takes DeviceID and Password directly
            // rather than a wrapped request message.
            return base.Channel.BeginMessageDevices(DeviceID, Password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mirivel.WS.FullAddressBook DeviceSoap.EndMessageDevices(System.IAsyncResult result) {
            // Returns the `FullAddressBook` from the completed call, or throws the fault raised by
            // the service.
            return base.Channel.EndMessageDevices(result);
        }
        
        private System.IAsyncResult BeginMessageDevicesFromArray(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Array order must match `MessageDevicesAsync`: index 0 is the `ushort` DeviceID and
            // index 1 is the Password string.
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return ((DeviceSoap)(this)).BeginMessageDevices(DeviceID, Password, callback, asyncState);
        }
        
        private object[] EndMessageDevicesToArray(System.IAsyncResult result) {
            // Packs the address book as the single element of the results array read by the
            // completion args.
            mirivel.WS.FullAddressBook retVal = ((DeviceSoap)(this)).EndMessageDevices(result);
            return new object[] {
                    retVal};
        }
        
        private void RaiseMessageDevicesCompleted(object state) {
            // Skips the work entirely when no handler is attached.
            if ((this.messageDevicesCompletedHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Wraps the raw completion state into the typed args that subscribers receive.
                this.messageDevicesCompletedHandler(this, new MessageDevicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void MessageDevicesAsync(ushort DeviceID, string Password) {
            // Delegates to the full overload with a null user state.
            this.MessageDevicesAsync(DeviceID, Password, null);
        }
        
        public void MessageDevicesAsync(ushort DeviceID, string Password, object userState) {
            // Lazily builds and caches the begin, end and callback delegates for this operation.
            if ((this.beginMessageDevices == null)) {
                this.beginMessageDevices = new BeginOperationDelegate(this.BeginMessageDevicesFromArray);
            }
            if ((this.endMessageDevices == null)) {
                this.endMessageDevices = new EndOperationDelegate(this.EndMessageDevicesToArray);
            }
            if ((this.messageDevicesCallback == null)) {
                this.messageDevicesCallback = new System.Threading.SendOrPostCallback(this.RaiseMessageDevicesCompleted);
            }
            // Only two values are packed here, matching the two reads in
            // `BeginMessageDevicesFromArray`.
            base.InvokeAsync(this.beginMessageDevices, new object[] {
                        DeviceID,
                        Password}, this.endMessageDevices, this.messageDevicesCallback, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginCheckPreProgrammedMessages(mirivel.WS.CheckPreProgrammedMessagesRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the wrapped request message to the channel proxy unchanged.
            return base.Channel.BeginCheckPreProgrammedMessages(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginCheckPreProgrammedMessagesArgs(ushort DeviceID, string Password, long Hash, System.AsyncCallback callback, object asyncState) {
            // Builds the request message from the loose arguments, mirroring
            // `BeginCheckMessageDevicesArgs` with a different request type.
            mirivel.WS.CheckPreProgrammedMessagesRequest inValue = new mirivel.WS.CheckPreProgrammedMessagesRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Hash = Hash;
            return ((DeviceSoap)(this)).BeginCheckPreProgrammedMessages(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mirivel.WS.CheckPreProgrammedMessagesResponse DeviceSoap.EndCheckPreProgrammedMessages(System.IAsyncResult result) {
            // Completes the call on the channel; faults surface as exceptions here.
            return base.Channel.EndCheckPreProgrammedMessages(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Nullable<bool> EndCheckPreProgrammedMessagesResult(System.IAsyncResult result) {
            // Extracts the nullable bool result from the response message.
            mirivel.WS.CheckPreProgrammedMessagesResponse retVal = ((DeviceSoap)(this)).EndCheckPreProgrammedMessages(result);
            return retVal.CheckPreProgrammedMessagesResult;
        }
        
        private System.IAsyncResult BeginCheckPreProgrammedMessagesFromArray(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Indices 0, 1 and 2 correspond to DeviceID, Password and Hash as packed by
            // `CheckPreProgrammedMessagesAsync`; the unboxing casts require exactly those types.
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            long Hash = ((long)(inValues[2]));
            return this.BeginCheckPreProgrammedMessagesArgs(DeviceID, Password, Hash, callback, asyncState);
        }
        
        private object[] EndCheckPreProgrammedMessagesToArray(System.IAsyncResult result) {
            // A one-element array is required by the `EndOperationDelegate` shape.
            System.Nullable<bool> retVal = this.EndCheckPreProgrammedMessagesResult(result);
            return new object[] {
                    retVal};
        }
        
        private void RaiseCheckPreProgrammedMessagesCompleted(object state) {
            // Uses the `checkPreProgrammedMessagesHandler` field, so only handlers stored there
            // receive this completion.
            if ((this.checkPreProgrammedMessagesHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards results, error, cancellation flag and user state unchanged into the
                // typed args.
                this.checkPreProgrammedMessagesHandler(this, new CheckPreProgrammedMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckPreProgrammedMessagesAsync(ushort DeviceID, string Password, long Hash) {
            // Null user state overload.
            this.CheckPreProgrammedMessagesAsync(DeviceID, Password, Hash, null);
        }
        
        public void CheckPreProgrammedMessagesAsync(ushort DeviceID, string Password, long Hash, object userState) {
            // Caches the three delegates on first use, as in the other operations.
            if ((this.beginCheckPreProgrammedMessages == null)) {
                this.beginCheckPreProgrammedMessages = new BeginOperationDelegate(this.BeginCheckPreProgrammedMessagesFromArray);
            }
            if ((this.checkPreProgrammedMessagesEndDelegate == null)) {
                this.checkPreProgrammedMessagesEndDelegate = new EndOperationDelegate(this.EndCheckPreProgrammedMessagesToArray);
            }
            if ((this.checkPreProgrammedMessagesCallback == null)) {
                this.checkPreProgrammedMessagesCallback = new System.Threading.SendOrPostCallback(this.RaiseCheckPreProgrammedMessagesCompleted);
            }
            // The array order here defines the contract that
            // `BeginCheckPreProgrammedMessagesFromArray` reads back.
            base.InvokeAsync(this.beginCheckPreProgrammedMessages, new object[] {
                        DeviceID,
                        Password,
                        Hash}, this.checkPreProgrammedMessagesEndDelegate, this.checkPreProgrammedMessagesCallback, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginPreprogrammedMessages(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
            // Takes DeviceID and Password directly and returns a `FullPreProgrammedList` on
            // completion.
            return base.Channel.BeginPreprogrammedMessages(DeviceID, Password, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mirivel.WS.FullPreProgrammedList DeviceSoap.EndPreprogrammedMessages(System.IAsyncResult result) {
            // Blocks until the call completes and returns the list, or throws the service fault.
            return base.Channel.EndPreprogrammedMessages(result);
        }
        
        private System.IAsyncResult BeginPreprogrammedMessagesFromArray(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the DeviceID and index 1 is the Password, in the order packed by
            // `PreprogrammedMessagesAsync`.
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            return ((DeviceSoap)(this)).BeginPreprogrammedMessages(DeviceID, Password, callback, asyncState);
        }
        
        private object[] EndPreprogrammedMessagesToArray(System.IAsyncResult result) {
            // The returned list becomes the sole element of the results array.
            mirivel.WS.FullPreProgrammedList retVal = ((DeviceSoap)(this)).EndPreprogrammedMessages(result);
            return new object[] {
                    retVal};
        }
        
        private void RaisePreprogrammedMessagesCompleted(object state) {
            // The completion is discarded when no handler is stored.
            if ((this.preprogrammedMessagesHandler != null)) {
                System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Builds the typed args from the `ClientBase` completion state.
                this.preprogrammedMessagesHandler(this, new PreprogrammedMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PreprogrammedMessagesAsync(ushort DeviceID, string Password) {
            // Null user state overload.
            this.PreprogrammedMessagesAsync(DeviceID, Password, null);
        }
        
        public void PreprogrammedMessagesAsync(ushort DeviceID, string Password, object userState) {
            // Lazily creates and caches the delegates for this operation.
            if ((this.beginPreprogrammedMessages == null)) {
                this.beginPreprogrammedMessages = new BeginOperationDelegate(this.BeginPreprogrammedMessagesFromArray);
            }
            if ((this.endPreprogrammedMessages == null)) {
                this.endPreprogrammedMessages = new EndOperationDelegate(this.EndPreprogrammedMessagesToArray);
            }
            if ((this.preprogrammedMessagesCallback == null)) {
                this.preprogrammedMessagesCallback = new System.Threading.SendOrPostCallback(this.RaisePreprogrammedMessagesCompleted);
            }
            // Starts the two-argument call without blocking; the completion arrives through
            // `RaisePreprogrammedMessagesCompleted`.
            base.InvokeAsync(this.beginPreprogrammedMessages, new object[] {
                        DeviceID,
                        Password}, this.endPreprogrammedMessages, this.preprogrammedMessagesCallback, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DeviceSoap.BeginCheckExpandedPreProgrammedMessages(mirivel.WS.CheckExpandedPreProgrammedMessagesRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the expanded-check request message to the channel proxy.
            return base.Channel.BeginCheckExpandedPreProgrammedMessages(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginCheckExpandedPreProgrammedMessagesArgs(ushort DeviceID, string Password, long Hash, System.AsyncCallback callback, object asyncState) {
            // Packs DeviceID, Password and Hash into the expanded request type before calling
            // through the interface.
            mirivel.WS.CheckExpandedPreProgrammedMessagesRequest inValue = new mirivel.WS.CheckExpandedPreProgrammedMessagesRequest();
            inValue.DeviceID = DeviceID;
            inValue.Password = Password;
            inValue.Hash = Hash;
            return ((DeviceSoap)(this)).BeginCheckExpandedPreProgrammedMessages(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        mirivel.WS.CheckExpandedPreProgrammedMessagesResponse DeviceSoap.EndCheckExpandedPreProgrammedMessages(System.IAsyncResult result) {
            // Finishes the expanded check call; faults are thrown here.
            return base.Channel.EndCheckExpandedPreProgrammedMessages(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Nullable<bool> EndCheckExpandedPreProgrammedMessagesResult(System.IAsyncResult result) {
            // Returns only the nullable bool carried by the response message.
            mirivel.WS.CheckExpandedPreProgrammedMessagesResponse retVal = ((DeviceSoap)(this)).EndCheckExpandedPreProgrammedMessages(result);
            return retVal.CheckExpandedPreProgrammedMessagesResult;
        }
        
        private System.IAsyncResult BeginCheckExpandedPreProgrammedMessagesFromArray(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Expects DeviceID, Password and Hash at indices 0, 1 and 2 with exactly those boxed
            // types, as in the other check operations.
            ushort DeviceID = ((ushort)(inValues[0]));
            string Password = ((string)(inValues[1]));
            long Hash = ((long)(inValues[2]));
            return this.BeginCheckExpandedPreProgrammedMessagesArgs(DeviceID, Password, Hash, callback, asyncState);
        }
        
        private object[] EndCheckExpandedPreProgrammedMessagesToArray(System.IAsyncResult result) {
            // Wraps the nullable bool in a one-element array, the shape an `EndOperationDelegate`
            // returns.
            System.Nullable<bool> retVal = this.EndCheckExpandedPreProgrammedMessagesResult(result);
            return new object[] {
                    retVal};
        }
    }
}
