namespace mirivel.brabeVikWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public class RegistrationDetails : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string companyNameField;
        
        private string companyGUIDField;
        
        private string accountNameField;
        
        private string mobileDeviceGUIDField;
        
        private System.DateTime registrationTimeUTCField;
        
        private bool revokedField;
        
        private string revokeReasonField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
                this.RaisePropertyChanged("CompanyName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string CompanyGUID {
            get {
                return this.companyGUIDField;
            }
            set {
                this.companyGUIDField = value;
                this.RaisePropertyChanged("CompanyGUID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AccountName {
            get {
                return this.accountNameField;
            }
            set {
                this.accountNameField = value;
                this.RaisePropertyChanged("AccountName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string MobileDeviceGUID {
            get {
                return this.mobileDeviceGUIDField;
            }
            set {
                this.mobileDeviceGUIDField = value;
                this.RaisePropertyChanged("MobileDeviceGUID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime RegistrationTimeUTC {
            get {
                return this.registrationTimeUTCField;
            }
            set {
                this.registrationTimeUTCField = value;
                this.RaisePropertyChanged("RegistrationTimeUTC");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool Revoked {
            get {
                return this.revokedField;
            }
            set {
                this.revokedField = value;
                this.RaisePropertyChanged("Revoked");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string RevokeReason {
            get {
                return this.revokeReasonField;
            }
            set {
                this.revokeReasonField = value;
                this.RaisePropertyChanged("RevokeReason");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterNewDevice", WrapperNamespace="http://www.mirivel.com/Device", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class RegisterNewDeviceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        public string AccessPassword;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=1)]
        public string Username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=2)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=3)]
        public string DeviceUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=4)]
        public string DeviceName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=5)]
        public string OS;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=6)]
        public string DeviceInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=7)]
        public LocationInfo Location;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=8)]
        public ConnectionMethod ConnMethod;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> TrackerDevID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=10)]
        public string SWVersion;
        
        public RegisterNewDeviceRequest() {
        }
        
        public RegisterNewDeviceRequest(string AccessPassword, string Username, string Password, string DeviceUID, string DeviceName, string OS, string DeviceInfo, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, string SWVersion) {
            this.AccessPassword = AccessPassword;
            this.Username = Username;
            this.Password = Password;
            this.DeviceUID = DeviceUID;
            this.DeviceName = DeviceName;
            this.OS = OS;
            this.DeviceInfo = DeviceInfo;
            this.Location = Location;
            this.ConnMethod = ConnMethod;
            this.TrackerDevID = TrackerDevID;
            this.SWVersion = SWVersion;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterNewDeviceResponse", WrapperNamespace="http://www.mirivel.com/Device", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class RegisterNewDeviceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        public RegistrationDetails RegisterNewDeviceResult;
        
        public RegisterNewDeviceResponse() {
        }
        
        public RegisterNewDeviceResponse(RegistrationDetails RegisterNewDeviceResult) {
            this.RegisterNewDeviceResult = RegisterNewDeviceResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormTemplates", WrapperNamespace="http://www.mirivel.com/Device", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetFormTemplatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        public string CompanyGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=1)]
        public string DeviceUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=2)]
        public string DeviceGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=3)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=4)]
        public LocationInfo Location;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=5)]
        public ConnectionMethod ConnMethod;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> TrackerDevID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=7)]
        public string Version;
        
        public GetFormTemplatesRequest() {
        }
        
        public GetFormTemplatesRequest(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, string Version) {
            this.CompanyGUID = CompanyGUID;
            this.DeviceUID = DeviceUID;
            this.DeviceGUID = DeviceGUID;
            this.Password = Password;
            this.Location = Location;
            this.ConnMethod = ConnMethod;
            this.TrackerDevID = TrackerDevID;
            this.Version = Version;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFormTemplatesResponse", WrapperNamespace="http://www.mirivel.com/Device", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetFormTemplatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        public WeightAndBalanceTemplate GetFormTemplatesResult;
        
        public GetFormTemplatesResponse() {
        }
        
        public GetFormTemplatesResponse(WeightAndBalanceTemplate GetFormTemplatesResult) {
            this.GetFormTemplatesResult = GetFormTemplatesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckFormTemplates", WrapperNamespace="http://www.mirivel.com/Device", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CheckFormTemplatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        public string CompanyGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=1)]
        public string DeviceUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=2)]
        public string DeviceGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=3)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=4)]
        public long Hash;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=5)]
        public LocationInfo Location;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=6)]
        public ConnectionMethod ConnMethod;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> TrackerDevID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=8)]
        public string SWVersion;
        
        public CheckFormTemplatesRequest() {
        }
        
        public CheckFormTemplatesRequest(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, long Hash, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, string SWVersion) {
            this.CompanyGUID = CompanyGUID;
            this.DeviceUID = DeviceUID;
            this.DeviceGUID = DeviceGUID;
            this.Password = Password;
            this.Hash = Hash;
            this.Location = Location;
            this.ConnMethod = ConnMethod;
            this.TrackerDevID = TrackerDevID;
            this.SWVersion = SWVersion;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckFormTemplatesResponse", WrapperNamespace="http://www.mirivel.com/Device", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CheckFormTemplatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        public CheckHashResult CheckFormTemplatesResult;
        
        public CheckFormTemplatesResponse() {
        }
        
        public CheckFormTemplatesResponse(CheckHashResult CheckFormTemplatesResult) {
            this.CheckFormTemplatesResult = CheckFormTemplatesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadCompletedTemplate", WrapperNamespace="http://www.mirivel.com/Device", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UploadCompletedTemplateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        public string CompanyGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=1)]
        public string DeviceUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=2)]
        public string DeviceGUID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=3)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=4)]
        public LocationInfo Location;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=5)]
        public ConnectionMethod ConnMethod;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> TrackerDevID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=7)]
        public System.DateTime CompletionTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=8)]
        public string ManifestData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=9)]
        public string ManifestDataSummary;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=10)]
        public int ManifestTemplateID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=11)]
        public int ConfigID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=12)]
        public string SWVersion;
        
        public UploadCompletedTemplateRequest() {
        }
        
        public UploadCompletedTemplateRequest(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, System.DateTime CompletionTime, string ManifestData, string ManifestDataSummary, int ManifestTemplateID, int ConfigID, string SWVersion) {
            this.CompanyGUID = CompanyGUID;
            this.DeviceUID = DeviceUID;
            this.DeviceGUID = DeviceGUID;
            this.Password = Password;
            this.Location = Location;
            this.ConnMethod = ConnMethod;
            this.TrackerDevID = TrackerDevID;
            this.CompletionTime = CompletionTime;
            this.ManifestData = ManifestData;
            this.ManifestDataSummary = ManifestDataSummary;
            this.ManifestTemplateID = ManifestTemplateID;
            this.ConfigID = ConfigID;
            this.SWVersion = SWVersion;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadCompletedTemplateResponse", WrapperNamespace="http://www.mirivel.com/Device", IsWrapped=true)]
    public class UploadCompletedTemplateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        public UploadGeneralTemplateResult UploadCompletedTemplateResult;
        
        public UploadCompletedTemplateResponse() {
        }
        
        public UploadCompletedTemplateResponse(UploadGeneralTemplateResult UploadCompletedTemplateResult) {
            this.UploadCompletedTemplateResult = UploadCompletedTemplateResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RegisterNewDeviceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public RegisterNewDeviceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RegistrationDetails Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RegistrationDetails)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetFormTemplatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetFormTemplatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public WeightAndBalanceTemplate Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WeightAndBalanceTemplate)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CheckFormTemplatesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CheckFormTemplatesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CheckHashResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CheckHashResult)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class UploadCompletedTemplateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public UploadCompletedTemplateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UploadGeneralTemplateResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UploadGeneralTemplateResult)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CheckCurrentSyncDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public CheckCurrentSyncDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CheckHashResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CheckHashResult)(this.results[0]));
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetCurrentSyncDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetCurrentSyncDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public SyncDataRecords Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SyncDataRecords)(this.results[0]));
            }
        }
    }
}
