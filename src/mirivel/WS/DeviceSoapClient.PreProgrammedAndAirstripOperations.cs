/*
 * Asynchronous, event-based calls to the DeviceSoap service channel for preprogrammed messages,
 * cellular APN lists, airstrips and airstrip hashes, plus the begin side of log submission. A
 * public XxxAsync method packs its arguments into an object array and passes them to
 * ClientBase.InvokeAsync together with three lazily cached delegates. InvokeAsync then calls the
 * begin delegate, which unpacks the array by index and starts the channel call. When the call
 * finishes, it runs the end delegate, which returns the result as a one-element array. It then
 * posts the completion callback, which raises the matching handler with typed event args.
 * Operations whose channel contract uses request and response messages go through an Internal
 * helper that fills the request and an End…Result helper that extracts the single result field.
 */
namespace mirivel.WS {
    public partial class DeviceSoapClient : System.ServiceModel.ClientBase<DeviceSoap>, DeviceSoap {
        /// <summary>
        /// Receives the completion that InvokeAsync posts through the synchronization context
        /// captured when the call started, so in a UI app it runs on the starting thread. If no
        /// handler is attached, the result and any error are dropped silently.
        /// </summary>
        private void OnCheckExpandedPreProgrammedMessagesCompleted(object state) {
			if ((this.checkExpandedPreProgrammedMessagesHandler != null)) {
				// The posted state is the InvokeAsyncCompletedEventArgs that ClientBase builds
				// from the end delegate's output or from the exception it threw.
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				// e.Results holds the array returned by the end delegate, and it is null when
				// e.Error is set. Handlers should therefore check Error before reading the result.
				this.checkExpandedPreProgrammedMessagesHandler(this, new CheckExpandedPreProgrammedMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		/// <summary>
		/// Passing a null userState means that, when several calls are outstanding, the handler
		/// cannot tell which request a completion belongs to.
		/// </summary>
		public void CheckExpandedPreProgrammedMessagesAsync(ushort DeviceID, string Password, long Hash) {
			this.CheckExpandedPreProgrammedMessagesAsync(DeviceID, Password, Hash, null);
		}
		
		public void CheckExpandedPreProgrammedMessagesAsync(ushort DeviceID, string Password, long Hash, object userState) {
			// All three delegates are built on the first call and kept in fields, so repeated
			// calls reuse them instead of allocating new ones.
			if ((this.onBeginCheckExpandedPreProgrammedMessagesDelegate == null)) {
				this.onBeginCheckExpandedPreProgrammedMessagesDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.BeginCheckExpandedPreProgrammedMessagesFromArray);
			}
			if ((this.onEndCheckExpandedPreProgrammedMessagesDelegate == null)) {
				this.onEndCheckExpandedPreProgrammedMessagesDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.EndCheckExpandedPreProgrammedMessagesToArray);
			}
			if ((this.onCheckExpandedPreProgrammedMessagesCompletedDelegate == null)) {
				this.onCheckExpandedPreProgrammedMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckExpandedPreProgrammedMessagesCompleted);
			}
			// The array order DeviceID, Password, Hash is the contract with the begin delegate,
			// which reads the values back by position. Reordering the values here without changing
			// the reader breaks the unboxing casts.
			base.InvokeAsync(this.onBeginCheckExpandedPreProgrammedMessagesDelegate, new object[] {
						DeviceID,
						Password,
						Hash}, this.onEndCheckExpandedPreProgrammedMessagesDelegate, this.onCheckExpandedPreProgrammedMessagesCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult DeviceSoap.BeginGetExpandedPreprogrammedMessages(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginGetExpandedPreprogrammedMessages(DeviceID, Password, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		ExpandedPreProgrammedList DeviceSoap.EndGetExpandedPreprogrammedMessages(System.IAsyncResult result) {
			return base.Channel.EndGetExpandedPreprogrammedMessages(result);
		}

        /// <summary>
        /// Unboxes the values that GetExpandedPreprogrammedMessagesAsync stored. The cast to ushort
        /// succeeds only if the object is a boxed ushort. A boxed int 5 at index 0 would throw
        /// InvalidCastException even though 5 fits in a ushort.
        /// </summary>
        private System.IAsyncResult InvokeBeginGetExpandedPreprogrammedMessages(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ushort DeviceID = ((ushort)(inValues[0]));
			string Password = ((string)(inValues[1]));
			return ((DeviceSoap)(this)).BeginGetExpandedPreprogrammedMessages(DeviceID, Password, callback, asyncState);
		}
		
		/// <summary>
		/// EndOperationDelegate must return object[], so the typed list is wrapped in a one-element
		/// array. The completed event args receive that array as Results.
		/// </summary>
		private object[] InvokeEndGetExpandedPreprogrammedMessages(System.IAsyncResult result) {
			ExpandedPreProgrammedList retVal = ((DeviceSoap)(this)).EndGetExpandedPreprogrammedMessages(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Same completion pattern as above, but it raises the handler for the list retrieval and
		/// wraps the array in GetExpandedPreprogrammedMessagesCompletedEventArgs.
		/// </summary>
		private void OnGetExpandedPreprogrammedMessagesCompleted(object state) {
			if ((this.getExpandedPreprogrammedMessagesHandler != null)) {
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.getExpandedPreprogrammedMessagesHandler(this, new GetExpandedPreprogrammedMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void GetExpandedPreprogrammedMessagesAsync(ushort DeviceID, string Password) {
			this.GetExpandedPreprogrammedMessagesAsync(DeviceID, Password, null);
		}
		
		/// <summary>
		/// Only two arguments travel in the array here, so the begin helper reads indexes 0 and 1
		/// only.
		/// </summary>
		public void GetExpandedPreprogrammedMessagesAsync(ushort DeviceID, string Password, object userState) {
			if ((this.onBeginGetExpandedPreprogrammedMessagesDelegate == null)) {
				this.onBeginGetExpandedPreprogrammedMessagesDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.InvokeBeginGetExpandedPreprogrammedMessages);
			}
			if ((this.onEndGetExpandedPreprogrammedMessagesDelegate == null)) {
				this.onEndGetExpandedPreprogrammedMessagesDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.InvokeEndGetExpandedPreprogrammedMessages);
			}
			if ((this.onGetExpandedPreprogrammedMessagesCompletedDelegate == null)) {
				this.onGetExpandedPreprogrammedMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExpandedPreprogrammedMessagesCompleted);
			}
			base.InvokeAsync(this.onBeginGetExpandedPreprogrammedMessagesDelegate, new object[] {
						DeviceID,
						Password}, this.onEndGetExpandedPreprogrammedMessagesDelegate, this.onGetExpandedPreprogrammedMessagesCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult DeviceSoap.BeginCheckCellularAPNList(CheckCellularAPNListRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginCheckCellularAPNList(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.IAsyncResult BeginCheckCellularAPNListInternal(ushort DeviceID, string Password, long Hash, System.AsyncCallback callback, object asyncState) {
			CheckCellularAPNListRequest inValue = new CheckCellularAPNListRequest();
			inValue.DeviceID = DeviceID;
			inValue.Password = Password;
			inValue.Hash = Hash;
			return ((DeviceSoap)(this)).BeginCheckCellularAPNList(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		CheckCellularAPNListResponse DeviceSoap.EndCheckCellularAPNList(System.IAsyncResult result) {
			return base.Channel.EndCheckCellularAPNList(result);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.Nullable<bool> EndCheckCellularAPNListResult(System.IAsyncResult result) {
			CheckCellularAPNListResponse retVal = ((DeviceSoap)(this)).EndCheckCellularAPNList(result);
			return retVal.CheckCellularAPNListResult;
		}
		
		/// <summary>
		/// Reads a three-slot array. Hash must be a boxed long at index 2, which holds when the
		/// array comes from CheckCellularAPNListAsync because its Hash parameter is already a long.
		/// </summary>
		private System.IAsyncResult InvokeBeginCheckCellularAPNList(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ushort DeviceID = ((ushort)(inValues[0]));
			string Password = ((string)(inValues[1]));
			long Hash = ((long)(inValues[2]));
			return this.BeginCheckCellularAPNListInternal(DeviceID, Password, Hash, callback, asyncState);
		}
		
		/// <summary>
		/// Packages the nullable bool as the one-element array that InvokeAsync expects from the
		/// end step.
		/// </summary>
		private object[] InvokeEndCheckCellularAPNList(System.IAsyncResult result) {
			System.Nullable<bool> retVal = this.EndCheckCellularAPNListResult(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises the APN-check handler. A service fault or channel error arrives here as e.Error
		/// rather than being thrown to the caller of CheckCellularAPNListAsync.
		/// </summary>
		private void OnCheckCellularAPNListCompleted(object state) {
			if ((this.checkCellularAPNListHandler != null)) {
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.checkCellularAPNListHandler(this, new CheckCellularAPNListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void CheckCellularAPNListAsync(ushort DeviceID, string Password, long Hash) {
			this.CheckCellularAPNListAsync(DeviceID, Password, Hash, null);
		}
		
		/// <summary>
		/// Wires the begin and end helpers, which use the request and response messages, to
		/// InvokeAsync. The caller still passes plain DeviceID, Password and Hash values.
		/// </summary>
		public void CheckCellularAPNListAsync(ushort DeviceID, string Password, long Hash, object userState) {
			if ((this.onBeginCheckCellularAPNListDelegate == null)) {
				this.onBeginCheckCellularAPNListDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.InvokeBeginCheckCellularAPNList);
			}
			if ((this.onEndCheckCellularAPNListDelegate == null)) {
				this.onEndCheckCellularAPNListDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.InvokeEndCheckCellularAPNList);
			}
			if ((this.onCheckCellularAPNListCompletedDelegate == null)) {
				this.onCheckCellularAPNListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckCellularAPNListCompleted);
			}
			base.InvokeAsync(this.onBeginCheckCellularAPNListDelegate, new object[] {
						DeviceID,
						Password,
						Hash}, this.onEndCheckCellularAPNListDelegate, this.onCheckCellularAPNListCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult DeviceSoap.BeginGetCellularAPNList(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginGetCellularAPNList(DeviceID, Password, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		CellularAPNList DeviceSoap.EndGetCellularAPNList(System.IAsyncResult result) {
			return base.Channel.EndGetCellularAPNList(result);
		}

        /// <summary>
        /// Two-slot unpack. Index 0 must be a boxed ushort and index 1 a string or null.
        /// </summary>
        private System.IAsyncResult InvokeBeginGetCellularAPNList(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ushort DeviceID = ((ushort)(inValues[0]));
			string Password = ((string)(inValues[1]));
			return ((DeviceSoap)(this)).BeginGetCellularAPNList(DeviceID, Password, callback, asyncState);
		}
		
		/// <summary>
		/// The CellularAPNList returned by the channel becomes the only element of Results.
		/// </summary>
		private object[] InvokeEndGetCellularAPNList(System.IAsyncResult result) {
			CellularAPNList retVal = ((DeviceSoap)(this)).EndGetCellularAPNList(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises the APN-list handler with GetCellularAPNListCompletedEventArgs. Nothing happens
		/// when no handler is attached.
		/// </summary>
		private void OnGetCellularAPNListCompleted(object state) {
			if ((this.getCellularAPNListHandler != null)) {
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.getCellularAPNListHandler(this, new GetCellularAPNListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void GetCellularAPNListAsync(ushort DeviceID, string Password) {
			this.GetCellularAPNListAsync(DeviceID, Password, null);
		}
		
		/// <summary>
		/// Same lazy delegate setup as the other operations, applied to the bare-parameter begin
		/// and end helpers for the APN list.
		/// </summary>
		public void GetCellularAPNListAsync(ushort DeviceID, string Password, object userState) {
			if ((this.onBeginGetCellularAPNListDelegate == null)) {
				this.onBeginGetCellularAPNListDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.InvokeBeginGetCellularAPNList);
			}
			if ((this.onEndGetCellularAPNListDelegate == null)) {
				this.onEndGetCellularAPNListDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.InvokeEndGetCellularAPNList);
			}
			if ((this.onGetCellularAPNListCompletedDelegate == null)) {
				this.onGetCellularAPNListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCellularAPNListCompleted);
			}
			base.InvokeAsync(this.onBeginGetCellularAPNListDelegate, new object[] {
						DeviceID,
						Password}, this.onEndGetCellularAPNListDelegate, this.onGetCellularAPNListCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult DeviceSoap.BeginCheckAirstrips(CheckAirstripsRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginCheckAirstrips(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.IAsyncResult BeginCheckAirstripsInternal(ushort DeviceID, string Password, long Hash, System.AsyncCallback callback, object asyncState) {
			CheckAirstripsRequest inValue = new CheckAirstripsRequest();
			inValue.DeviceID = DeviceID;
			inValue.Password = Password;
			inValue.Hash = Hash;
			return ((DeviceSoap)(this)).BeginCheckAirstrips(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		CheckAirstripsResponse DeviceSoap.EndCheckAirstrips(System.IAsyncResult result) {
			return base.Channel.EndCheckAirstrips(result);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.Nullable<bool> EndCheckAirstripsResult(System.IAsyncResult result) {
			CheckAirstripsResponse retVal = ((DeviceSoap)(this)).EndCheckAirstrips(result);
			return retVal.CheckAirstripsResult;
		}
		
		/// <summary>
		/// Index 2 is cast to long. It holds the Hash that CheckAirstripsAsync placed there, so
		/// changing that parameter's type would break this cast at runtime.
		/// </summary>
		private System.IAsyncResult InvokeBeginCheckAirstrips(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ushort DeviceID = ((ushort)(inValues[0]));
			string Password = ((string)(inValues[1]));
			long Hash = ((long)(inValues[2]));
			return this.BeginCheckAirstripsInternal(DeviceID, Password, Hash, callback, asyncState);
		}
		
		/// <summary>
		/// Wraps the nullable bool in a one-element array for the completion args.
		/// </summary>
		private object[] InvokeEndCheckAirstrips(System.IAsyncResult result) {
			System.Nullable<bool> retVal = this.EndCheckAirstripsResult(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises the airstrip-check handler. Cancelled and UserState are copied unchanged from the
		/// ClientBase args.
		/// </summary>
		private void OnCheckAirstripsCompleted(object state) {
			if ((this.checkAirstripsHandler != null)) {
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.checkAirstripsHandler(this, new CheckAirstripsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void CheckAirstripsAsync(ushort DeviceID, string Password, long Hash) {
			this.CheckAirstripsAsync(DeviceID, Password, Hash, null);
		}
		
		/// <summary>
		/// Delegates are cached per client instance. The same client can start several of these
		/// calls, and they are told apart only by userState.
		/// </summary>
		public void CheckAirstripsAsync(ushort DeviceID, string Password, long Hash, object userState) {
			if ((this.onBeginCheckAirstripsDelegate == null)) {
				this.onBeginCheckAirstripsDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.InvokeBeginCheckAirstrips);
			}
			if ((this.onEndCheckAirstripsDelegate == null)) {
				this.onEndCheckAirstripsDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.InvokeEndCheckAirstrips);
			}
			if ((this.onCheckAirstripsCompletedDelegate == null)) {
				this.onCheckAirstripsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckAirstripsCompleted);
			}
			base.InvokeAsync(this.onBeginCheckAirstripsDelegate, new object[] {
						DeviceID,
						Password,
						Hash}, this.onEndCheckAirstripsDelegate, this.onCheckAirstripsCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult DeviceSoap.BeginGetAirstrips(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginGetAirstrips(DeviceID, Password, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		Dst DeviceSoap.EndGetAirstrips(System.IAsyncResult result) {
			return base.Channel.EndGetAirstrips(result);
		}

        /// <summary>
        /// Reads DeviceID and Password from the two-slot array that GetAirstripsAsync built.
        /// </summary>
        private System.IAsyncResult InvokeBeginGetAirstrips(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ushort DeviceID = ((ushort)(inValues[0]));
			string Password = ((string)(inValues[1]));
			return ((DeviceSoap)(this)).BeginGetAirstrips(DeviceID, Password, callback, asyncState);
		}
		
		/// <summary>
		/// The Dst result is carried to the handler as the only element of Results.
		/// </summary>
		private object[] InvokeEndGetAirstrips(System.IAsyncResult result) {
			Dst retVal = ((DeviceSoap)(this)).EndGetAirstrips(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises the airstrip-retrieval handler. An error during the end step shows up as e.Error
		/// with no Dst available.
		/// </summary>
		private void OnGetAirstripsCompleted(object state) {
			if ((this.getAirstripsHandler != null)) {
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.getAirstripsHandler(this, new GetAirstripsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void GetAirstripsAsync(ushort DeviceID, string Password) {
			this.GetAirstripsAsync(DeviceID, Password, null);
		}
		
		/// <summary>
		/// Wires the bare-parameter begin and end helpers for airstrip retrieval into InvokeAsync.
		/// </summary>
		public void GetAirstripsAsync(ushort DeviceID, string Password, object userState) {
			if ((this.onBeginGetAirstripsDelegate == null)) {
				this.onBeginGetAirstripsDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.InvokeBeginGetAirstrips);
			}
			if ((this.onEndGetAirstripsDelegate == null)) {
				this.onEndGetAirstripsDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.InvokeEndGetAirstrips);
			}
			if ((this.onGetAirstripsCompletedDelegate == null)) {
				this.onGetAirstripsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAirstripsCompleted);
			}
			base.InvokeAsync(this.onBeginGetAirstripsDelegate, new object[] {
						DeviceID,
						Password}, this.onEndGetAirstripsDelegate, this.onGetAirstripsCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult DeviceSoap.BeginUpdateAirstripsHash(UpdateAirstripsHashRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginUpdateAirstripsHash(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.IAsyncResult BeginUpdateAirstripsHashInternal(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
			UpdateAirstripsHashRequest inValue = new UpdateAirstripsHashRequest();
			inValue.DeviceID = DeviceID;
			inValue.Password = Password;
			return ((DeviceSoap)(this)).BeginUpdateAirstripsHash(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		UpdateAirstripsHashResponse DeviceSoap.EndUpdateAirstripsHash(System.IAsyncResult result) {
			return base.Channel.EndUpdateAirstripsHash(result);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.Nullable<long> EndUpdateAirstripsHashResult(System.IAsyncResult result) {
			UpdateAirstripsHashResponse retVal = ((DeviceSoap)(this)).EndUpdateAirstripsHash(result);
			return retVal.UpdateAirstripsHashResult;
		}
		
		/// <summary>
		/// Two-slot unpack matching the array built by UpdateAirstripsHashAsync.
		/// </summary>
		private System.IAsyncResult InvokeBeginUpdateAirstripsHash(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ushort DeviceID = ((ushort)(inValues[0]));
			string Password = ((string)(inValues[1]));
			return this.BeginUpdateAirstripsHashInternal(DeviceID, Password, callback, asyncState);
		}
		
		/// <summary>
		/// Boxes the nullable long into the one-element result array. A null value is stored as a
		/// null element.
		/// </summary>
		private object[] InvokeEndUpdateAirstripsHash(System.IAsyncResult result) {
			System.Nullable<long> retVal = this.EndUpdateAirstripsHashResult(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises the hash-update handler with UpdateAirstripsHashCompletedEventArgs built from the
		/// posted state.
		/// </summary>
		private void OnUpdateAirstripsHashCompleted(object state) {
			if ((this.updateAirstripsHashHandler != null)) {
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.updateAirstripsHashHandler(this, new UpdateAirstripsHashCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void UpdateAirstripsHashAsync(ushort DeviceID, string Password) {
			this.UpdateAirstripsHashAsync(DeviceID, Password, null);
		}
		
		/// <summary>
		/// The caller supplies no hash. Whatever long the service returns reaches the handler
		/// through the end helper.
		/// </summary>
		public void UpdateAirstripsHashAsync(ushort DeviceID, string Password, object userState) {
			if ((this.onBeginUpdateAirstripsHashDelegate == null)) {
				this.onBeginUpdateAirstripsHashDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.InvokeBeginUpdateAirstripsHash);
			}
			if ((this.onEndUpdateAirstripsHashDelegate == null)) {
				this.onEndUpdateAirstripsHashDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.InvokeEndUpdateAirstripsHash);
			}
			if ((this.onUpdateAirstripsHashCompletedDelegate == null)) {
				this.onUpdateAirstripsHashCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAirstripsHashCompleted);
			}
			base.InvokeAsync(this.onBeginUpdateAirstripsHashDelegate, new object[] {
						DeviceID,
						Password}, this.onEndUpdateAirstripsHashDelegate, this.onUpdateAirstripsHashCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult DeviceSoap.BeginCheckAirstripsHash(CheckAirstripsHashRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginCheckAirstripsHash(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.IAsyncResult BeginCheckAirstripsHashInternal(ushort DeviceID, string Password, long Hash, System.AsyncCallback callback, object asyncState) {
			CheckAirstripsHashRequest inValue = new CheckAirstripsHashRequest();
			inValue.DeviceID = DeviceID;
			inValue.Password = Password;
			inValue.Hash = Hash;
			return ((DeviceSoap)(this)).BeginCheckAirstripsHash(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		CheckAirstripsHashResponse DeviceSoap.EndCheckAirstripsHash(System.IAsyncResult result) {
			return base.Channel.EndCheckAirstripsHash(result);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.Nullable<bool> EndCheckAirstripsHashResult(System.IAsyncResult result) {
			CheckAirstripsHashResponse retVal = ((DeviceSoap)(this)).EndCheckAirstripsHash(result);
			return retVal.CheckAirstripsHashResult;
		}
		
		/// <summary>
		/// Three-slot unpack: ushort at index 0, string at index 1, long at index 2, in the order
		/// CheckAirstripsHashAsync writes them.
		/// </summary>
		private System.IAsyncResult InvokeBeginCheckAirstripsHash(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ushort DeviceID = ((ushort)(inValues[0]));
			string Password = ((string)(inValues[1]));
			long Hash = ((long)(inValues[2]));
			return this.BeginCheckAirstripsHashInternal(DeviceID, Password, Hash, callback, asyncState);
		}
		
		/// <summary>
		/// Wraps the nullable bool as the single Results element.
		/// </summary>
		private object[] InvokeEndCheckAirstripsHash(System.IAsyncResult result) {
			System.Nullable<bool> retVal = this.EndCheckAirstripsHashResult(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises the hash-check handler. The handler sees the bool result only when Error is null.
		/// </summary>
		private void OnCheckAirstripsHashCompleted(object state) {
			if ((this.checkAirstripsHashHandler != null)) {
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.checkAirstripsHashHandler(this, new CheckAirstripsHashCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void CheckAirstripsHashAsync(ushort DeviceID, string Password, long Hash) {
			this.CheckAirstripsHashAsync(DeviceID, Password, Hash, null);
		}
		
		/// <summary>
		/// Same pattern as the airstrip check, but the request goes to the hash-check operation.
		/// </summary>
		public void CheckAirstripsHashAsync(ushort DeviceID, string Password, long Hash, object userState) {
			if ((this.onBeginCheckAirstripsHashDelegate == null)) {
				this.onBeginCheckAirstripsHashDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.InvokeBeginCheckAirstripsHash);
			}
			if ((this.onEndCheckAirstripsHashDelegate == null)) {
				this.onEndCheckAirstripsHashDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.InvokeEndCheckAirstripsHash);
			}
			if ((this.onCheckAirstripsHashCompletedDelegate == null)) {
				this.onCheckAirstripsHashCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckAirstripsHashCompleted);
			}
			base.InvokeAsync(this.onBeginCheckAirstripsHashDelegate, new object[] {
						DeviceID,
						Password,
						Hash}, this.onEndCheckAirstripsHashDelegate, this.onCheckAirstripsHashCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult DeviceSoap.BeginGetAirstripsHashFast(GetAirstripsHashFastRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginGetAirstripsHashFast(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.IAsyncResult BeginGetAirstripsHashFastInternal(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState) {
			GetAirstripsHashFastRequest inValue = new GetAirstripsHashFastRequest();
			inValue.DeviceID = DeviceID;
			inValue.Password = Password;
			return ((DeviceSoap)(this)).BeginGetAirstripsHashFast(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		GetAirstripsHashFastResponse DeviceSoap.EndGetAirstripsHashFast(System.IAsyncResult result) {
			return base.Channel.EndGetAirstripsHashFast(result);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.Nullable<long> EndGetAirstripsHashFastResult(System.IAsyncResult result) {
			GetAirstripsHashFastResponse retVal = ((DeviceSoap)(this)).EndGetAirstripsHashFast(result);
			return retVal.GetAirstripsHashFastResult;
		}
		
		/// <summary>
		/// Two-slot unpack matching GetAirstripsHashFastAsync's array.
		/// </summary>
		private System.IAsyncResult InvokeBeginGetAirstripsHashFast(object[] inValues, System.AsyncCallback callback, object asyncState) {
			ushort DeviceID = ((ushort)(inValues[0]));
			string Password = ((string)(inValues[1]));
			return this.BeginGetAirstripsHashFastInternal(DeviceID, Password, callback, asyncState);
		}
		
		/// <summary>
		/// Places the nullable long into the one-element result array.
		/// </summary>
		private object[] InvokeEndGetAirstripsHashFast(System.IAsyncResult result) {
			System.Nullable<long> retVal = this.EndGetAirstripsHashFastResult(result);
			return new object[] {
					retVal};
		}
		
		/// <summary>
		/// Raises the fast-hash handler with GetAirstripsHashFastCompletedEventArgs built from the
		/// ClientBase completion state.
		/// </summary>
		private void OnGetAirstripsHashFastCompleted(object state) {
			if ((this.getAirstripsHashFastHandler != null)) {
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.getAirstripsHashFastHandler(this, new GetAirstripsHashFastCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
			}
		}
		
		public void GetAirstripsHashFastAsync(ushort DeviceID, string Password) {
			this.GetAirstripsHashFastAsync(DeviceID, Password, null);
		}
		
		/// <summary>
		/// Wires the fast-hash begin and end helpers and starts the call. The result arrives only
		/// through the handler.
		/// </summary>
		public void GetAirstripsHashFastAsync(ushort DeviceID, string Password, object userState) {
			if ((this.onBeginGetAirstripsHashFastDelegate == null)) {
				this.onBeginGetAirstripsHashFastDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.InvokeBeginGetAirstripsHashFast);
			}
			if ((this.onEndGetAirstripsHashFastDelegate == null)) {
				this.onEndGetAirstripsHashFastDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.InvokeEndGetAirstripsHashFast);
			}
			if ((this.onGetAirstripsHashFastCompletedDelegate == null)) {
				this.onGetAirstripsHashFastCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAirstripsHashFastCompleted);
			}
			base.InvokeAsync(this.onBeginGetAirstripsHashFastDelegate, new object[] {
						DeviceID,
						Password}, this.onEndGetAirstripsHashFastDelegate, this.onGetAirstripsHashFastCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult DeviceSoap.BeginSubmitLog(SubmitLogRequest request, System.AsyncCallback callback, object asyncState) {
			return base.Channel.BeginSubmitLog(request, callback, asyncState);
		}
    }
}
