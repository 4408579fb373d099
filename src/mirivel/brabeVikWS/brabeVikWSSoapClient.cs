namespace mirivel.brabeVikWS {

    /// <summary>
    /// Proxy of the forms service. WCF here reads no configuration file: the parameterless
    /// constructor takes a basic HTTP binding and the address that the MIRIVEL_FORMS_WS
    /// environment variable gives, else the service on this machine.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class brabeVikWSSoapClient : System.ServiceModel.ClientBase<brabeVikWSSoap>, brabeVikWSSoap {

        private BeginOperationDelegate onBeginOpenDelegate;

        private EndOperationDelegate onEndOpenDelegate;

        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;

        public brabeVikWSSoapClient() : 
                base(brabeVikWSSoapClient.GetDefaultBinding(), brabeVikWSSoapClient.GetDefaultEndpointAddress()) {
        }

        public brabeVikWSSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
            result.MaxBufferSize = int.MaxValue;
            result.MaxReceivedMessageSize = int.MaxValue;
            result.AllowCookies = true;
            return result;
        }

        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            string address = System.Environment.GetEnvironmentVariable("MIRIVEL_FORMS_WS");
            return new System.ServiceModel.EndpointAddress(string.IsNullOrEmpty(address) ? "http://localhost:8080/brabeVikWS.asmx" : address);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult brabeVikWSSoap.BeginRegisterNewDevice(RegisterNewDeviceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterNewDevice(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterNewDeviceResponse brabeVikWSSoap.EndRegisterNewDevice(System.IAsyncResult result) {
            return base.Channel.EndRegisterNewDevice(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult brabeVikWSSoap.BeginGetFormTemplates(GetFormTemplatesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetFormTemplates(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFormTemplatesResponse brabeVikWSSoap.EndGetFormTemplates(System.IAsyncResult result) {
            return base.Channel.EndGetFormTemplates(result);
        }

        public event System.EventHandler<GetFormTemplatesCompletedEventArgs> GetFormTemplatesCompleted;

        private BeginOperationDelegate onBeginGetFormTemplatesDelegate;

        private EndOperationDelegate onEndGetFormTemplatesDelegate;

        private System.Threading.SendOrPostCallback onGetFormTemplatesCompletedDelegate;

        private System.IAsyncResult OnBeginGetFormTemplates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetFormTemplatesRequest inValue = new GetFormTemplatesRequest();
            inValue.CompanyGUID = ((string)(inValues[0]));
            inValue.DeviceUID = ((string)(inValues[1]));
            inValue.DeviceGUID = ((string)(inValues[2]));
            inValue.Password = ((string)(inValues[3]));
            inValue.Location = ((LocationInfo)(inValues[4]));
            inValue.ConnMethod = ((ConnectionMethod)(inValues[5]));
            inValue.TrackerDevID = ((System.Nullable<ushort>)(inValues[6]));
            inValue.Version = ((string)(inValues[7]));
            return ((brabeVikWSSoap)(this)).BeginGetFormTemplates(inValue, callback, asyncState);
        }

        private object[] OnEndGetFormTemplates(System.IAsyncResult result) {
            GetFormTemplatesResponse retVal = ((brabeVikWSSoap)(this)).EndGetFormTemplates(result);
            return new object[] {
                    retVal.GetFormTemplatesResult};
        }

        private void OnGetFormTemplatesCompleted(object state) {
            if ((this.GetFormTemplatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetFormTemplatesCompleted(this, new GetFormTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetFormTemplatesAsync(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, string Version) {
            this.GetFormTemplatesAsync(CompanyGUID, DeviceUID, DeviceGUID, Password, Location, ConnMethod, TrackerDevID, Version, null);
        }

        public void GetFormTemplatesAsync(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, string Version, object userState) {
            if ((this.onBeginGetFormTemplatesDelegate == null)) {
                this.onBeginGetFormTemplatesDelegate = new BeginOperationDelegate(this.OnBeginGetFormTemplates);
            }
            if ((this.onEndGetFormTemplatesDelegate == null)) {
                this.onEndGetFormTemplatesDelegate = new EndOperationDelegate(this.OnEndGetFormTemplates);
            }
            if ((this.onGetFormTemplatesCompletedDelegate == null)) {
                this.onGetFormTemplatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetFormTemplatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetFormTemplatesDelegate, new object[] {
                        CompanyGUID,
                        DeviceUID,
                        DeviceGUID,
                        Password,
                        Location,
                        ConnMethod,
                        TrackerDevID,
                        Version}, this.onEndGetFormTemplatesDelegate, this.onGetFormTemplatesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult brabeVikWSSoap.BeginCheckFormTemplates(CheckFormTemplatesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckFormTemplates(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckFormTemplatesResponse brabeVikWSSoap.EndCheckFormTemplates(System.IAsyncResult result) {
            return base.Channel.EndCheckFormTemplates(result);
        }

        public event System.EventHandler<CheckFormTemplatesCompletedEventArgs> CheckFormTemplatesCompleted;

        private BeginOperationDelegate onBeginCheckFormTemplatesDelegate;

        private EndOperationDelegate onEndCheckFormTemplatesDelegate;

        private System.Threading.SendOrPostCallback onCheckFormTemplatesCompletedDelegate;

        private System.IAsyncResult OnBeginCheckFormTemplates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CheckFormTemplatesRequest inValue = new CheckFormTemplatesRequest();
            inValue.CompanyGUID = ((string)(inValues[0]));
            inValue.DeviceUID = ((string)(inValues[1]));
            inValue.DeviceGUID = ((string)(inValues[2]));
            inValue.Password = ((string)(inValues[3]));
            inValue.Hash = ((long)(inValues[4]));
            inValue.Location = ((LocationInfo)(inValues[5]));
            inValue.ConnMethod = ((ConnectionMethod)(inValues[6]));
            inValue.TrackerDevID = ((System.Nullable<ushort>)(inValues[7]));
            inValue.SWVersion = ((string)(inValues[8]));
            return ((brabeVikWSSoap)(this)).BeginCheckFormTemplates(inValue, callback, asyncState);
        }

        private object[] OnEndCheckFormTemplates(System.IAsyncResult result) {
            CheckFormTemplatesResponse retVal = ((brabeVikWSSoap)(this)).EndCheckFormTemplates(result);
            return new object[] {
                    retVal.CheckFormTemplatesResult};
        }

        private void OnCheckFormTemplatesCompleted(object state) {
            if ((this.CheckFormTemplatesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckFormTemplatesCompleted(this, new CheckFormTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CheckFormTemplatesAsync(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, long Hash, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, string SWVersion) {
            this.CheckFormTemplatesAsync(CompanyGUID, DeviceUID, DeviceGUID, Password, Hash, Location, ConnMethod, TrackerDevID, SWVersion, null);
        }

        public void CheckFormTemplatesAsync(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, long Hash, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, string SWVersion, object userState) {
            if ((this.onBeginCheckFormTemplatesDelegate == null)) {
                this.onBeginCheckFormTemplatesDelegate = new BeginOperationDelegate(this.OnBeginCheckFormTemplates);
            }
            if ((this.onEndCheckFormTemplatesDelegate == null)) {
                this.onEndCheckFormTemplatesDelegate = new EndOperationDelegate(this.OnEndCheckFormTemplates);
            }
            if ((this.onCheckFormTemplatesCompletedDelegate == null)) {
                this.onCheckFormTemplatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckFormTemplatesCompleted);
            }
            base.InvokeAsync(this.onBeginCheckFormTemplatesDelegate, new object[] {
                        CompanyGUID,
                        DeviceUID,
                        DeviceGUID,
                        Password,
                        Hash,
                        Location,
                        ConnMethod,
                        TrackerDevID,
                        SWVersion}, this.onEndCheckFormTemplatesDelegate, this.onCheckFormTemplatesCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult brabeVikWSSoap.BeginUploadCompletedTemplate(UploadCompletedTemplateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadCompletedTemplate(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UploadCompletedTemplateResponse brabeVikWSSoap.EndUploadCompletedTemplate(System.IAsyncResult result) {
            return base.Channel.EndUploadCompletedTemplate(result);
        }

        public event System.EventHandler<UploadCompletedTemplateCompletedEventArgs> UploadCompletedTemplateCompleted;

        private BeginOperationDelegate onBeginUploadCompletedTemplateDelegate;

        private EndOperationDelegate onEndUploadCompletedTemplateDelegate;

        private System.Threading.SendOrPostCallback onUploadCompletedTemplateCompletedDelegate;

        private System.IAsyncResult OnBeginUploadCompletedTemplate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UploadCompletedTemplateRequest inValue = new UploadCompletedTemplateRequest();
            inValue.CompanyGUID = ((string)(inValues[0]));
            inValue.DeviceUID = ((string)(inValues[1]));
            inValue.DeviceGUID = ((string)(inValues[2]));
            inValue.Password = ((string)(inValues[3]));
            inValue.Location = ((LocationInfo)(inValues[4]));
            inValue.ConnMethod = ((ConnectionMethod)(inValues[5]));
            inValue.TrackerDevID = ((System.Nullable<ushort>)(inValues[6]));
            inValue.CompletionTime = ((System.DateTime)(inValues[7]));
            inValue.ManifestData = ((string)(inValues[8]));
            inValue.ManifestDataSummary = ((string)(inValues[9]));
            inValue.ManifestTemplateID = ((int)(inValues[10]));
            inValue.ConfigID = ((int)(inValues[11]));
            inValue.SWVersion = ((string)(inValues[12]));
            return ((brabeVikWSSoap)(this)).BeginUploadCompletedTemplate(inValue, callback, asyncState);
        }

        private object[] OnEndUploadCompletedTemplate(System.IAsyncResult result) {
            UploadCompletedTemplateResponse retVal = ((brabeVikWSSoap)(this)).EndUploadCompletedTemplate(result);
            return new object[] {
                    retVal.UploadCompletedTemplateResult};
        }

        private void OnUploadCompletedTemplateCompleted(object state) {
            if ((this.UploadCompletedTemplateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UploadCompletedTemplateCompleted(this, new UploadCompletedTemplateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void UploadCompletedTemplateAsync(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, System.DateTime CompletionTime, string ManifestData, string ManifestDataSummary, int ManifestTemplateID, int ConfigID, string SWVersion) {
            this.UploadCompletedTemplateAsync(CompanyGUID, DeviceUID, DeviceGUID, Password, Location, ConnMethod, TrackerDevID, CompletionTime, ManifestData, ManifestDataSummary, ManifestTemplateID, ConfigID, SWVersion, null);
        }

        public void UploadCompletedTemplateAsync(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, System.DateTime CompletionTime, string ManifestData, string ManifestDataSummary, int ManifestTemplateID, int ConfigID, string SWVersion, object userState) {
            if ((this.onBeginUploadCompletedTemplateDelegate == null)) {
                this.onBeginUploadCompletedTemplateDelegate = new BeginOperationDelegate(this.OnBeginUploadCompletedTemplate);
            }
            if ((this.onEndUploadCompletedTemplateDelegate == null)) {
                this.onEndUploadCompletedTemplateDelegate = new EndOperationDelegate(this.OnEndUploadCompletedTemplate);
            }
            if ((this.onUploadCompletedTemplateCompletedDelegate == null)) {
                this.onUploadCompletedTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadCompletedTemplateCompleted);
            }
            base.InvokeAsync(this.onBeginUploadCompletedTemplateDelegate, new object[] {
                        CompanyGUID,
                        DeviceUID,
                        DeviceGUID,
                        Password,
                        Location,
                        ConnMethod,
                        TrackerDevID,
                        CompletionTime,
                        ManifestData,
                        ManifestDataSummary,
                        ManifestTemplateID,
                        ConfigID,
                        SWVersion}, this.onEndUploadCompletedTemplateDelegate, this.onUploadCompletedTemplateCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult brabeVikWSSoap.BeginCheckCurrentSyncData(CheckCurrentSyncDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckCurrentSyncData(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckCurrentSyncDataResponse brabeVikWSSoap.EndCheckCurrentSyncData(System.IAsyncResult result) {
            return base.Channel.EndCheckCurrentSyncData(result);
        }

        public event System.EventHandler<CheckCurrentSyncDataCompletedEventArgs> CheckCurrentSyncDataCompleted;

        private BeginOperationDelegate onBeginCheckCurrentSyncDataDelegate;

        private EndOperationDelegate onEndCheckCurrentSyncDataDelegate;

        private System.Threading.SendOrPostCallback onCheckCurrentSyncDataCompletedDelegate;

        private System.IAsyncResult OnBeginCheckCurrentSyncData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            CheckCurrentSyncDataRequest inValue = new CheckCurrentSyncDataRequest();
            inValue.CompanyGUID = ((string)(inValues[0]));
            inValue.DeviceUID = ((string)(inValues[1]));
            inValue.DeviceGUID = ((string)(inValues[2]));
            inValue.Password = ((string)(inValues[3]));
            inValue.Hash = ((long)(inValues[4]));
            inValue.Location = ((LocationInfo)(inValues[5]));
            inValue.ConnMethod = ((ConnectionMethod)(inValues[6]));
            inValue.TrackerDevID = ((System.Nullable<ushort>)(inValues[7]));
            inValue.SWVersion = ((string)(inValues[8]));
            return ((brabeVikWSSoap)(this)).BeginCheckCurrentSyncData(inValue, callback, asyncState);
        }

        private object[] OnEndCheckCurrentSyncData(System.IAsyncResult result) {
            CheckCurrentSyncDataResponse retVal = ((brabeVikWSSoap)(this)).EndCheckCurrentSyncData(result);
            return new object[] {
                    retVal.CheckCurrentSyncDataResult};
        }

        private void OnCheckCurrentSyncDataCompleted(object state) {
            if ((this.CheckCurrentSyncDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckCurrentSyncDataCompleted(this, new CheckCurrentSyncDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void CheckCurrentSyncDataAsync(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, long Hash, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, string SWVersion) {
            this.CheckCurrentSyncDataAsync(CompanyGUID, DeviceUID, DeviceGUID, Password, Hash, Location, ConnMethod, TrackerDevID, SWVersion, null);
        }

        public void CheckCurrentSyncDataAsync(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, long Hash, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, string SWVersion, object userState) {
            if ((this.onBeginCheckCurrentSyncDataDelegate == null)) {
                this.onBeginCheckCurrentSyncDataDelegate = new BeginOperationDelegate(this.OnBeginCheckCurrentSyncData);
            }
            if ((this.onEndCheckCurrentSyncDataDelegate == null)) {
                this.onEndCheckCurrentSyncDataDelegate = new EndOperationDelegate(this.OnEndCheckCurrentSyncData);
            }
            if ((this.onCheckCurrentSyncDataCompletedDelegate == null)) {
                this.onCheckCurrentSyncDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckCurrentSyncDataCompleted);
            }
            base.InvokeAsync(this.onBeginCheckCurrentSyncDataDelegate, new object[] {
                        CompanyGUID,
                        DeviceUID,
                        DeviceGUID,
                        Password,
                        Hash,
                        Location,
                        ConnMethod,
                        TrackerDevID,
                        SWVersion}, this.onEndCheckCurrentSyncDataDelegate, this.onCheckCurrentSyncDataCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult brabeVikWSSoap.BeginGetCurrentSyncData(GetCurrentSyncDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCurrentSyncData(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCurrentSyncDataResponse brabeVikWSSoap.EndGetCurrentSyncData(System.IAsyncResult result) {
            return base.Channel.EndGetCurrentSyncData(result);
        }

        public event System.EventHandler<GetCurrentSyncDataCompletedEventArgs> GetCurrentSyncDataCompleted;

        private BeginOperationDelegate onBeginGetCurrentSyncDataDelegate;

        private EndOperationDelegate onEndGetCurrentSyncDataDelegate;

        private System.Threading.SendOrPostCallback onGetCurrentSyncDataCompletedDelegate;

        private System.IAsyncResult OnBeginGetCurrentSyncData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetCurrentSyncDataRequest inValue = new GetCurrentSyncDataRequest();
            inValue.CompanyGUID = ((string)(inValues[0]));
            inValue.DeviceUID = ((string)(inValues[1]));
            inValue.DeviceGUID = ((string)(inValues[2]));
            inValue.Password = ((string)(inValues[3]));
            inValue.Location = ((LocationInfo)(inValues[4]));
            inValue.ConnMethod = ((ConnectionMethod)(inValues[5]));
            inValue.TrackerDevID = ((System.Nullable<ushort>)(inValues[6]));
            inValue.Version = ((string)(inValues[7]));
            return ((brabeVikWSSoap)(this)).BeginGetCurrentSyncData(inValue, callback, asyncState);
        }

        private object[] OnEndGetCurrentSyncData(System.IAsyncResult result) {
            GetCurrentSyncDataResponse retVal = ((brabeVikWSSoap)(this)).EndGetCurrentSyncData(result);
            return new object[] {
                    retVal.GetCurrentSyncDataResult};
        }

        private void OnGetCurrentSyncDataCompleted(object state) {
            if ((this.GetCurrentSyncDataCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCurrentSyncDataCompleted(this, new GetCurrentSyncDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetCurrentSyncDataAsync(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, string Version) {
            this.GetCurrentSyncDataAsync(CompanyGUID, DeviceUID, DeviceGUID, Password, Location, ConnMethod, TrackerDevID, Version, null);
        }

        public void GetCurrentSyncDataAsync(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, string Version, object userState) {
            if ((this.onBeginGetCurrentSyncDataDelegate == null)) {
                this.onBeginGetCurrentSyncDataDelegate = new BeginOperationDelegate(this.OnBeginGetCurrentSyncData);
            }
            if ((this.onEndGetCurrentSyncDataDelegate == null)) {
                this.onEndGetCurrentSyncDataDelegate = new EndOperationDelegate(this.OnEndGetCurrentSyncData);
            }
            if ((this.onGetCurrentSyncDataCompletedDelegate == null)) {
                this.onGetCurrentSyncDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCurrentSyncDataCompleted);
            }
            base.InvokeAsync(this.onBeginGetCurrentSyncDataDelegate, new object[] {
                        CompanyGUID,
                        DeviceUID,
                        DeviceGUID,
                        Password,
                        Location,
                        ConnMethod,
                        TrackerDevID,
                        Version}, this.onEndGetCurrentSyncDataDelegate, this.onGetCurrentSyncDataCompletedDelegate, userState);
        }

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }

        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        public void OpenAsync() {
            this.OpenAsync(null);
        }

        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
    }
}
