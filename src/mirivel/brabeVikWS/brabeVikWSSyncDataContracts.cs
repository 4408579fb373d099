namespace mirivel.brabeVikWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckCurrentSyncData", WrapperNamespace="http://www.mirivel.com/Device", IsWrapped=true)]
    public class CheckCurrentSyncDataRequest {
        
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
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> TrackerDevID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=8)]
        public string SWVersion;
        
        public CheckCurrentSyncDataRequest() {
        }
        
        public CheckCurrentSyncDataRequest(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, long Hash, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, string SWVersion) {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckCurrentSyncDataResponse", WrapperNamespace="http://www.mirivel.com/Device", IsWrapped=true)]
    public class CheckCurrentSyncDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        public CheckHashResult CheckCurrentSyncDataResult;
        
        public CheckCurrentSyncDataResponse() {
        }
        
        public CheckCurrentSyncDataResponse(CheckHashResult CheckCurrentSyncDataResult) {
            this.CheckCurrentSyncDataResult = CheckCurrentSyncDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentSyncData", WrapperNamespace="http://www.mirivel.com/Device", IsWrapped=true)]
    public class GetCurrentSyncDataRequest {
        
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
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> TrackerDevID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=7)]
        public string Version;
        
        public GetCurrentSyncDataRequest() {
        }
        
        public GetCurrentSyncDataRequest(string CompanyGUID, string DeviceUID, string DeviceGUID, string Password, LocationInfo Location, ConnectionMethod ConnMethod, System.Nullable<ushort> TrackerDevID, string Version) {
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCurrentSyncDataResponse", WrapperNamespace="http://www.mirivel.com/Device", IsWrapped=true)]
    public class GetCurrentSyncDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        public SyncDataRecords GetCurrentSyncDataResult;
        
        public GetCurrentSyncDataResponse() {
        }
        
        public GetCurrentSyncDataResponse(SyncDataRecords GetCurrentSyncDataResult) {
            this.GetCurrentSyncDataResult = GetCurrentSyncDataResult;
        }
    }
}
