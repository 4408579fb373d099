namespace mirivel.WS
{
	using System;


	public partial class DeviceSoapClient : System.ServiceModel.ClientBase<mirivel.WS.DeviceSoap>, mirivel.WS.DeviceSoap
	{
		/// <summary>
		/// Explicit interface members marked Advanced stay out of default IntelliSense lists.
		/// Callers normally go through the Async methods and the completed events instead.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mirivel.WS.CheckMETARStationsResponse mirivel.WS.DeviceSoap.EndCheckMETARStations(System.IAsyncResult result)
		{
			// This forwards straight to the channel with no change to the argument or the result.
			// Reading Channel creates the underlying channel on first use.
			return base.Channel.EndCheckMETARStations(result);
		}

		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.Nullable<bool> ExtractCheckMETARStationsResult(System.IAsyncResult result)
		{
			// The cast to DeviceSoap is needed because EndCheckMETARStations is an explicit
			// interface member and cannot be called on this directly. Only
			// CheckMETARStationsResult is kept, and a null result passes through as an empty
			// nullable.
			return ((mirivel.WS.DeviceSoap)(this)).EndCheckMETARStations(result).CheckMETARStationsResult;
		}
		
		private System.IAsyncResult BeginCheckMETARStationsOperation(object[] values, System.AsyncCallback callback, object asyncState)
		{
			// The indices follow the order DeviceID, Password, Hash used when
			// CheckMETARStationsAsync builds the array. The casts require exactly a boxed ushort,
			// string and long.
			return this.BeginCheckMETARStationsCore(((ushort)(values[0])), ((string)(values[1])), ((long)(values[2])), callback, asyncState);
		}
		
		private object[] EndCheckMETARStationsOperation(System.IAsyncResult result)
		{
			System.Nullable<bool> retVal = this.ExtractCheckMETARStationsResult(result);
			// A one-element array is returned so the completed event args can read the result at
			// index 0 of Results.
			return new object[] {
					retVal};
		}
		
		private void RaiseCheckMETARStationsCompleted(object state)
		{
			// With no handler attached, the completion is dropped without being raised, including
			// any Error from the call.
			if ((this.checkMetarStationsCompletedHandler != null))
			{
				// InvokeAsync hands the completion callback an InvokeAsyncCompletedEventArgs typed
				// as object. Its Results is the array returned by EndCheckMETARStationsOperation,
				// and Error, Cancelled and UserState are copied across unchanged.
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs args = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.checkMetarStationsCompletedHandler(this, new CheckMETARStationsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}
		
		public void CheckMETARStationsAsync(ushort DeviceID, string Password, long Hash)
		{
			// The short overload passes a null userState. Every call of this operation raises the
			// same handler, so callers with several calls in flight need the other overload to
			// tell the completions apart.
			this.CheckMETARStationsAsync(DeviceID, Password, Hash, null);
		}
		
		public void CheckMETARStationsAsync(ushort DeviceID, string Password, long Hash, object userState)
		{
			// Each callback is created on the first call and stored in a field, so later calls
			// reuse the same delegate instances. Any assignment binds the same method, so
			// whichever instance is stored behaves the same.
			if ((this.checkMETARStationsBeginDelegate == null))
			{
				this.checkMETARStationsBeginDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.BeginCheckMETARStationsOperation);
			}
			if ((this.checkMETARStationsEndDelegate == null))
			{
				this.checkMETARStationsEndDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.EndCheckMETARStationsOperation);
			}
			if ((this.checkMETARStationsCompletedDelegate == null))
			{
				// InvokeAsync posts this callback to the synchronization context that was current
				// when the call started. The completed handler therefore runs there rather than on
				// the thread that finished the call.
				this.checkMETARStationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.RaiseCheckMETARStationsCompleted);
			}
			// This array is what BeginCheckMETARStationsOperation receives as values, so its order
			// fixes the indices used there.
			base.InvokeAsync(this.checkMETARStationsBeginDelegate, new object[] {
						DeviceID,
						Password,
						Hash}, this.checkMETARStationsEndDelegate, this.checkMETARStationsCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult mirivel.WS.DeviceSoap.BeginGetMETAR(ushort DeviceID, string Password, string ICAO, System.AsyncCallback callback, object asyncState)
		{
			// This forwards to the channel unchanged. ICAO is passed as given, so any format rule
			// for it is applied by the service, not here.
			return base.Channel.BeginGetMETAR(DeviceID, Password, ICAO, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		string mirivel.WS.DeviceSoap.EndGetMETAR(System.IAsyncResult result)
		{
			return base.Channel.EndGetMETAR(result);
		}
		
		private System.IAsyncResult BeginGetMETAROperation(object[] values, System.AsyncCallback callback, object asyncState)
		{
			// The cast reaches the explicit interface member, and the indices follow DeviceID,
			// Password, ICAO as built in GetMETARAsync.
			return ((mirivel.WS.DeviceSoap)(this)).BeginGetMETAR(((ushort)(values[0])), ((string)(values[1])), ((string)(values[2])), callback, asyncState);
		}
		
		private object[] EndGetMETAROperation(System.IAsyncResult result)
		{
			string retVal = ((mirivel.WS.DeviceSoap)(this)).EndGetMETAR(result);
			return new object[] {
					retVal};
		}
		
		private void RaiseGetMETARCompleted(object state)
		{
			if ((this.getMetarCompletedHandler != null))
			{
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs args = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.getMetarCompletedHandler(this, new GetMETARCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}
		
		public void GetMETARAsync(ushort DeviceID, string Password, string ICAO)
		{
			this.GetMETARAsync(DeviceID, Password, ICAO, null);
		}
		
		public void GetMETARAsync(ushort DeviceID, string Password, string ICAO, object userState)
		{
			if ((this.getMETARBeginDelegate == null))
			{
				this.getMETARBeginDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.BeginGetMETAROperation);
			}
			if ((this.getMETAREndDelegate == null))
			{
				this.getMETAREndDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.EndGetMETAROperation);
			}
			if ((this.getMETARCompletedDelegate == null))
			{
				this.getMETARCompletedDelegate = new System.Threading.SendOrPostCallback(this.RaiseGetMETARCompleted);
			}
			base.InvokeAsync(this.getMETARBeginDelegate, new object[] {
						DeviceID,
						Password,
						ICAO}, this.getMETAREndDelegate, this.getMETARCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult mirivel.WS.DeviceSoap.BeginGetFlightCheckLists(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginGetFlightCheckLists(DeviceID, Password, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mirivel.WS.FlightCheckListSync mirivel.WS.DeviceSoap.EndGetFlightCheckLists(System.IAsyncResult result)
		{
			return base.Channel.EndGetFlightCheckLists(result);
		}
		
		private System.IAsyncResult BeginGetFlightCheckListsOperation(object[] values, System.AsyncCallback callback, object asyncState)
		{
			// The indices follow DeviceID, Password as built in GetFlightCheckListsAsync. A
			// missing element would throw IndexOutOfRangeException here.
			return ((mirivel.WS.DeviceSoap)(this)).BeginGetFlightCheckLists(((ushort)(values[0])), ((string)(values[1])), callback, asyncState);
		}
		
		private object[] EndGetFlightCheckListsOperation(System.IAsyncResult result)
		{
			mirivel.WS.FlightCheckListSync retVal = ((mirivel.WS.DeviceSoap)(this)).EndGetFlightCheckLists(result);
			return new object[] {
					retVal};
		}
		
		private void RaiseGetFlightCheckListsCompleted(object state)
		{
			if ((this.getFlightCheckListsCompletedHandler != null))
			{
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs args = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.getFlightCheckListsCompletedHandler(this, new GetFlightCheckListsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}
		
		public void GetFlightCheckListsAsync(ushort DeviceID, string Password)
		{
			this.GetFlightCheckListsAsync(DeviceID, Password, null);
		}
		
		public void GetFlightCheckListsAsync(ushort DeviceID, string Password, object userState)
		{
			if ((this.getFlightCheckListsBeginDelegate == null))
			{
				this.getFlightCheckListsBeginDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.BeginGetFlightCheckListsOperation);
			}
			if ((this.getFlightCheckListsEndDelegate == null))
			{
				this.getFlightCheckListsEndDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.EndGetFlightCheckListsOperation);
			}
			if ((this.getFlightCheckListsCompletedDelegate == null))
			{
				this.getFlightCheckListsCompletedDelegate = new System.Threading.SendOrPostCallback(this.RaiseGetFlightCheckListsCompleted);
			}
			base.InvokeAsync(this.getFlightCheckListsBeginDelegate, new object[] {
						DeviceID,
						Password}, this.getFlightCheckListsEndDelegate, this.getFlightCheckListsCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult mirivel.WS.DeviceSoap.BeginCheckFlightCheckLists(mirivel.WS.CheckFlightCheckListsRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginCheckFlightCheckLists(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.IAsyncResult BuildAndBeginCheckFlightCheckLists(ushort DeviceID, string Password, long Hash, System.AsyncCallback callback, object asyncState)
		{
			// The interface takes a request message object rather than separate arguments, so the
			// flat parameters are copied into one before the call. Values are copied as given,
			// with no checks on Password or Hash.
			mirivel.WS.CheckFlightCheckListsRequest inValue = new mirivel.WS.CheckFlightCheckListsRequest();
			inValue.DeviceID = DeviceID;
			inValue.Password = Password;
			inValue.Hash = Hash;
			return ((mirivel.WS.DeviceSoap)(this)).BeginCheckFlightCheckLists(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mirivel.WS.CheckFlightCheckListsResponse mirivel.WS.DeviceSoap.EndCheckFlightCheckLists(System.IAsyncResult result)
		{
			return base.Channel.EndCheckFlightCheckLists(result);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.Nullable<bool> ExtractCheckFlightCheckListsResult(System.IAsyncResult result)
		{
			// Only CheckFlightCheckListsResult is read from the response; any other member of it
			// is not passed on.
			return ((mirivel.WS.DeviceSoap)(this)).EndCheckFlightCheckLists(result).CheckFlightCheckListsResult;
		}
		
		private System.IAsyncResult BeginCheckFlightCheckListsOperation(object[] values, System.AsyncCallback callback, object asyncState)
		{
			// The indices follow DeviceID, Password, Hash as built in CheckFlightCheckListsAsync,
			// and the values are wrapped into a request message by
			// BuildAndBeginCheckFlightCheckLists.
			return this.BuildAndBeginCheckFlightCheckLists(((ushort)(values[0])), ((string)(values[1])), ((long)(values[2])), callback, asyncState);
		}
		
		private object[] EndCheckFlightCheckListsOperation(System.IAsyncResult result)
		{
			// The nullable result is boxed into the array. An empty nullable becomes a null
			// element rather than a boxed false.
			System.Nullable<bool> retVal = this.ExtractCheckFlightCheckListsResult(result);
			return new object[] {
					retVal};
		}
		
		private void RaiseCheckFlightCheckListsCompleted(object state)
		{
			if ((this.checkFlightCheckListsCompletedHandler != null))
			{
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs args = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.checkFlightCheckListsCompletedHandler(this, new CheckFlightCheckListsCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}
		
		public void CheckFlightCheckListsAsync(ushort DeviceID, string Password, long Hash)
		{
			this.CheckFlightCheckListsAsync(DeviceID, Password, Hash, null);
		}
		
		public void CheckFlightCheckListsAsync(ushort DeviceID, string Password, long Hash, object userState)
		{
			if ((this.checkFlightCheckListsBeginDelegate == null))
			{
				this.checkFlightCheckListsBeginDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.BeginCheckFlightCheckListsOperation);
			}
			if ((this.checkFlightCheckListsEndDelegate == null))
			{
				this.checkFlightCheckListsEndDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.EndCheckFlightCheckListsOperation);
			}
			if ((this.checkFlightCheckListsCompletedDelegate == null))
			{
				this.checkFlightCheckListsCompletedDelegate = new System.Threading.SendOrPostCallback(this.RaiseCheckFlightCheckListsCompleted);
			}
			base.InvokeAsync(this.checkFlightCheckListsBeginDelegate, new object[] {
						DeviceID,
						Password,
						Hash}, this.checkFlightCheckListsEndDelegate, this.checkFlightCheckListsCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult mirivel.WS.DeviceSoap.BeginGetFlightCheckListsEx(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginGetFlightCheckListsEx(DeviceID, Password, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mirivel.WS.FlightCheckListSyncEx mirivel.WS.DeviceSoap.EndGetFlightCheckListsEx(System.IAsyncResult result)
		{
			return base.Channel.EndGetFlightCheckListsEx(result);
		}
		
		private System.IAsyncResult BeginGetFlightCheckListsExOperation(object[] values, System.AsyncCallback callback, object asyncState)
		{
			return ((mirivel.WS.DeviceSoap)(this)).BeginGetFlightCheckListsEx(((ushort)(values[0])), ((string)(values[1])), callback, asyncState);
		}
		
		private object[] EndGetFlightCheckListsExOperation(System.IAsyncResult result)
		{
			mirivel.WS.FlightCheckListSyncEx retVal = ((mirivel.WS.DeviceSoap)(this)).EndGetFlightCheckListsEx(result);
			return new object[] {
					retVal};
		}
		
		private void RaiseGetFlightCheckListsExCompleted(object state)
		{
			// This operation raises its event through the field getFlightCheckListsExDelegate. The
			// begin, end and completion callbacks are held in the separate BeginDelegate,
			// EndDelegate and CompletedDelegate fields.
			if ((this.getFlightCheckListsExDelegate != null))
			{
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs args = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.getFlightCheckListsExDelegate(this, new GetFlightCheckListsExCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}
		
		public void GetFlightCheckListsExAsync(ushort DeviceID, string Password)
		{
			this.GetFlightCheckListsExAsync(DeviceID, Password, null);
		}
		
		public void GetFlightCheckListsExAsync(ushort DeviceID, string Password, object userState)
		{
			if ((this.getFlightCheckListsExBeginDelegate == null))
			{
				this.getFlightCheckListsExBeginDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.BeginGetFlightCheckListsExOperation);
			}
			if ((this.getFlightCheckListsExEndDelegate == null))
			{
				this.getFlightCheckListsExEndDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.EndGetFlightCheckListsExOperation);
			}
			if ((this.getFlightCheckListsExCompletedDelegate == null))
			{
				this.getFlightCheckListsExCompletedDelegate = new System.Threading.SendOrPostCallback(this.RaiseGetFlightCheckListsExCompleted);
			}
			base.InvokeAsync(this.getFlightCheckListsExBeginDelegate, new object[] {
						DeviceID,
						Password}, this.getFlightCheckListsExEndDelegate, this.getFlightCheckListsExCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult mirivel.WS.DeviceSoap.BeginCheckFlightCheckListsEx(mirivel.WS.CheckFlightCheckListsExRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginCheckFlightCheckListsEx(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.IAsyncResult BuildAndBeginCheckFlightCheckListsEx(ushort DeviceID, string Password, long Hash, System.AsyncCallback callback, object asyncState)
		{
			mirivel.WS.CheckFlightCheckListsExRequest inValue = new mirivel.WS.CheckFlightCheckListsExRequest();
			inValue.DeviceID = DeviceID;
			inValue.Password = Password;
			inValue.Hash = Hash;
			return ((mirivel.WS.DeviceSoap)(this)).BeginCheckFlightCheckListsEx(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mirivel.WS.CheckFlightCheckListsExResponse mirivel.WS.DeviceSoap.EndCheckFlightCheckListsEx(System.IAsyncResult result)
		{
			return base.Channel.EndCheckFlightCheckListsEx(result);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.Nullable<bool> ExtractCheckFlightCheckListsExResult(System.IAsyncResult result)
		{
			// Only CheckFlightCheckListsExResult is read from the response; any other member of it
			// is not passed on.
			return ((mirivel.WS.DeviceSoap)(this)).EndCheckFlightCheckListsEx(result).CheckFlightCheckListsExResult;
		}
		
		private System.IAsyncResult BeginCheckFlightCheckListsExOperation(object[] values, System.AsyncCallback callback, object asyncState)
		{
			// The indices follow DeviceID, Password, Hash as built in
			// CheckFlightCheckListsExAsync.
			return this.BuildAndBeginCheckFlightCheckListsEx(((ushort)(values[0])), ((string)(values[1])), ((long)(values[2])), callback, asyncState);
		}
		
		private object[] EndCheckFlightCheckListsExOperation(System.IAsyncResult result)
		{
			System.Nullable<bool> retVal = this.ExtractCheckFlightCheckListsExResult(result);
			return new object[] {
					retVal};
		}
		
		private void RaiseCheckFlightCheckListsExCompleted(object state)
		{
			// The event for this operation is raised through checkFlightCheckListsExDelegate, not
			// through the cached completion callback field.
			if ((this.checkFlightCheckListsExDelegate != null))
			{
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs args = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.checkFlightCheckListsExDelegate(this, new CheckFlightCheckListsExCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}
		
		public void CheckFlightCheckListsExAsync(ushort DeviceID, string Password, long Hash)
		{
			this.CheckFlightCheckListsExAsync(DeviceID, Password, Hash, null);
		}
		
		public void CheckFlightCheckListsExAsync(ushort DeviceID, string Password, long Hash, object userState)
		{
			if ((this.checkFlightCheckListsExBeginDelegate == null))
			{
				this.checkFlightCheckListsExBeginDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.BeginCheckFlightCheckListsExOperation);
			}
			if ((this.checkFlightCheckListsExEndDelegate == null))
			{
				this.checkFlightCheckListsExEndDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.EndCheckFlightCheckListsExOperation);
			}
			if ((this.checkFlightCheckListsExCompletedDelegate == null))
			{
				this.checkFlightCheckListsExCompletedDelegate = new System.Threading.SendOrPostCallback(this.RaiseCheckFlightCheckListsExCompleted);
			}
			base.InvokeAsync(this.checkFlightCheckListsExBeginDelegate, new object[] {
						DeviceID,
						Password,
						Hash}, this.checkFlightCheckListsExEndDelegate, this.checkFlightCheckListsExCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult mirivel.WS.DeviceSoap.BeginGetGeoFenceList(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginGetGeoFenceList(DeviceID, Password, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mirivel.WS.GeoF mirivel.WS.DeviceSoap.EndGetGeoFenceList(System.IAsyncResult result)
		{
			return base.Channel.EndGetGeoFenceList(result);
		}
		
		private System.IAsyncResult BeginGetGeoFenceListOperation(object[] values, System.AsyncCallback callback, object asyncState)
		{
			// The indices follow DeviceID, Password as built in GetGeoFenceListAsync.
			return ((mirivel.WS.DeviceSoap)(this)).BeginGetGeoFenceList(((ushort)(values[0])), ((string)(values[1])), callback, asyncState);
		}
		
		private object[] EndGetGeoFenceListOperation(System.IAsyncResult result)
		{
			mirivel.WS.GeoF retVal = ((mirivel.WS.DeviceSoap)(this)).EndGetGeoFenceList(result);
			return new object[] {
					retVal};
		}
		
		private void RaiseGetGeoFenceListCompleted(object state)
		{
			// The event for this operation is raised through getGeoFenceListDelegate. The three
			// cached callbacks live in their own fields.
			if ((this.getGeoFenceListDelegate != null))
			{
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs args = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.getGeoFenceListDelegate(this, new GetGeoFenceListCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}
		
		public void GetGeoFenceListAsync(ushort DeviceID, string Password)
		{
			this.GetGeoFenceListAsync(DeviceID, Password, null);
		}
		
		public void GetGeoFenceListAsync(ushort DeviceID, string Password, object userState)
		{
			if ((this.getGeoFenceListBeginDelegate == null))
			{
				this.getGeoFenceListBeginDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.BeginGetGeoFenceListOperation);
			}
			if ((this.getGeoFenceListEndDelegate == null))
			{
				this.getGeoFenceListEndDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.EndGetGeoFenceListOperation);
			}
			if ((this.getGeoFenceListCompletedDelegate == null))
			{
				this.getGeoFenceListCompletedDelegate = new System.Threading.SendOrPostCallback(this.RaiseGetGeoFenceListCompleted);
			}
			base.InvokeAsync(this.getGeoFenceListBeginDelegate, new object[] {
						DeviceID,
						Password}, this.getGeoFenceListEndDelegate, this.getGeoFenceListCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult mirivel.WS.DeviceSoap.BeginUploadTemplateResult(mirivel.WS.UploadTemplateResultRequest request, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginUploadTemplateResult(request, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.IAsyncResult BuildAndBeginUploadTemplateResult(ushort DeviceID, string Password, System.Nullable<uint> TripID, System.Nullable<ushort> SequenceNum, System.DateTime CompletionTime, mirivel.WS.ManifestType MType, int TemplateID, int ConfigID, byte[] ImageData, string ManifestData, string ManifestDataSummary, System.Nullable<int> LocMsgID, string Method, System.AsyncCallback callback, object asyncState)
		{
			// Every parameter, including empty nullables and a null ImageData or string, is copied
			// into the request message unchanged.
			mirivel.WS.UploadTemplateResultRequest inValue = new mirivel.WS.UploadTemplateResultRequest();
			inValue.DeviceID = DeviceID;
			inValue.Password = Password;
			inValue.TripID = TripID;
			inValue.SequenceNum = SequenceNum;
			inValue.CompletionTime = CompletionTime;
			inValue.MType = MType;
			inValue.TemplateID = TemplateID;
			inValue.ConfigID = ConfigID;
			inValue.ImageData = ImageData;
			inValue.ManifestData = ManifestData;
			inValue.ManifestDataSummary = ManifestDataSummary;
			inValue.LocMsgID = LocMsgID;
			inValue.Method = Method;
			return ((mirivel.WS.DeviceSoap)(this)).BeginUploadTemplateResult(inValue, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mirivel.WS.UploadTemplateResultResponse mirivel.WS.DeviceSoap.EndUploadTemplateResult(System.IAsyncResult result)
		{
			return base.Channel.EndUploadTemplateResult(result);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		private System.Nullable<bool> ExtractUploadTemplateResultResult(System.IAsyncResult result, out string returnValue)
		{
			// End may be called only once for a given IAsyncResult. Both the string and the
			// boolean therefore have to come out of this single response object rather than from
			// two End calls.
			mirivel.WS.UploadTemplateResultResponse retVal = ((mirivel.WS.DeviceSoap)(this)).EndUploadTemplateResult(result);
			// The out value is filled from the response before returning, so it is set whenever
			// this method returns normally. If the End call throws, neither value is produced.
			returnValue = retVal.returnValue;
			return retVal.UploadTemplateResultResult;
		}
		
		private System.IAsyncResult BeginUploadTemplateResultOperation(object[] values, System.AsyncCallback callback, object asyncState)
		{
			// Each cast reads its argument by position from the array built in
			// UploadTemplateResultAsync, so both lists must keep the same thirteen-item order.
			// Unboxing needs the exact boxed type: a boxed int at index 0 would throw
			// InvalidCastException, and a null there would throw NullReferenceException. A null at
			// index 2, 3 or 11 unboxes to an empty nullable.
			return this.BuildAndBeginUploadTemplateResult(((ushort)(values[0])), ((string)(values[1])), ((System.Nullable<uint>)(values[2])), ((System.Nullable<ushort>)(values[3])), ((System.DateTime)(values[4])), ((mirivel.WS.ManifestType)(values[5])), ((int)(values[6])), ((int)(values[7])), ((byte[])(values[8])), ((string)(values[9])), ((string)(values[10])), ((System.Nullable<int>)(values[11])), ((string)(values[12])), callback, asyncState);
		}
		
		private object[] EndUploadTemplateResultOperation(System.IAsyncResult result)
		{
			string returnValue = base.GetDefaultValueForInitialization<string>();
			System.Nullable<bool> retVal = this.ExtractUploadTemplateResultResult(result, out returnValue);
			// The completed event receives this array as its Results. Anything reading Results by
			// position finds the out string at index 0 and the boolean result at index 1, so
			// swapping them swaps what both positions mean.
			return new object[] {
					returnValue,
					retVal};
		}
		
		private void RaiseUploadTemplateResultCompleted(object state)
		{
			// The event for this operation is raised through uploadTemplateResultDelegate. The
			// three cached callbacks live in their own fields.
			if ((this.uploadTemplateResultDelegate != null))
			{
				System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs args = ((System.ServiceModel.ClientBase<DeviceSoap>.InvokeAsyncCompletedEventArgs)(state));
				this.uploadTemplateResultDelegate(this, new UploadTemplateResultCompletedEventArgs(args.Results, args.Error, args.Cancelled, args.UserState));
			}
		}
		
		public void UploadTemplateResultAsync(ushort DeviceID, string Password, System.Nullable<uint> TripID, System.Nullable<ushort> SequenceNum, System.DateTime CompletionTime, mirivel.WS.ManifestType MType, int TemplateID, int ConfigID, byte[] ImageData, string ManifestData, string ManifestDataSummary, System.Nullable<int> LocMsgID, string Method)
		{
			this.UploadTemplateResultAsync(DeviceID, Password, TripID, SequenceNum, CompletionTime, MType, TemplateID, ConfigID, ImageData, ManifestData, ManifestDataSummary, LocMsgID, Method, null);
		}
		
		public void UploadTemplateResultAsync(ushort DeviceID, string Password, System.Nullable<uint> TripID, System.Nullable<ushort> SequenceNum, System.DateTime CompletionTime, mirivel.WS.ManifestType MType, int TemplateID, int ConfigID, byte[] ImageData, string ManifestData, string ManifestDataSummary, System.Nullable<int> LocMsgID, string Method, object userState)
		{
			if ((this.uploadTemplateResultBeginDelegate == null))
			{
				this.uploadTemplateResultBeginDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.BeginOperationDelegate(this.BeginUploadTemplateResultOperation);
			}
			if ((this.uploadTemplateResultEndDelegate == null))
			{
				this.uploadTemplateResultEndDelegate = new System.ServiceModel.ClientBase<DeviceSoap>.EndOperationDelegate(this.EndUploadTemplateResultOperation);
			}
			if ((this.uploadTemplateResultCompletedDelegate == null))
			{
				this.uploadTemplateResultCompletedDelegate = new System.Threading.SendOrPostCallback(this.RaiseUploadTemplateResultCompleted);
			}
			// This array becomes the values seen by BeginUploadTemplateResultOperation. Inserting,
			// removing or reordering an entry here without the same change to the casts there
			// shifts every later index.
			base.InvokeAsync(this.uploadTemplateResultBeginDelegate, new object[] {
						DeviceID,
						Password,
						TripID,
						SequenceNum,
						CompletionTime,
						MType,
						TemplateID,
						ConfigID,
						ImageData,
						ManifestData,
						ManifestDataSummary,
						LocMsgID,
						Method}, this.uploadTemplateResultEndDelegate, this.uploadTemplateResultCompletedDelegate, userState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		System.IAsyncResult mirivel.WS.DeviceSoap.BeginGetWeightAndBalanceTemplates(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState)
		{
			return base.Channel.BeginGetWeightAndBalanceTemplates(DeviceID, Password, callback, asyncState);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		mirivel.WS.WeightAndBalanceTemplate mirivel.WS.DeviceSoap.EndGetWeightAndBalanceTemplates(System.IAsyncResult result)
		{
			return base.Channel.EndGetWeightAndBalanceTemplates(result);
		}
	}
}
