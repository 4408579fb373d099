namespace mirivel.WS {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SyncTrackerParamsComp", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class SyncTrackerParamsCompRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=2)]
        public string ParamListComp;
        
        public SyncTrackerParamsCompRequest() {
        }
        
        public SyncTrackerParamsCompRequest(ushort DeviceID, string Password, string ParamListComp) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.ParamListComp = ParamListComp;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SyncTrackerParamsCompResponse", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class SyncTrackerParamsCompResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SyncTrackerParamsCompResult;
        
        public SyncTrackerParamsCompResponse() {
        }
        
        public SyncTrackerParamsCompResponse(System.Nullable<bool> SyncTrackerParamsCompResult) {
            this.SyncTrackerParamsCompResult = SyncTrackerParamsCompResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SyncTrackerParams", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class SyncTrackerParamsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=2)]
        public Params ParamList;
        
        public SyncTrackerParamsRequest() {
        }
        
        public SyncTrackerParamsRequest(ushort DeviceID, string Password, Params ParamList) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.ParamList = ParamList;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SyncTrackerParamsResponse", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class SyncTrackerParamsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SyncTrackerParamsResult;
        
        public SyncTrackerParamsResponse() {
        }
        
        public SyncTrackerParamsResponse(System.Nullable<bool> SyncTrackerParamsResult) {
            this.SyncTrackerParamsResult = SyncTrackerParamsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSyncTrackerParamsVersion", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class GetSyncTrackerParamsVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string Password;
        
        public GetSyncTrackerParamsVersionRequest() {
        }
        
        public GetSyncTrackerParamsVersionRequest(ushort DeviceID, string Password) {
            this.DeviceID = DeviceID;
            this.Password = Password;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSyncTrackerParamsVersionResponse", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class GetSyncTrackerParamsVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> GetSyncTrackerParamsVersionResult;
        
        public GetSyncTrackerParamsVersionResponse() {
        }
        
        public GetSyncTrackerParamsVersionResponse(System.Nullable<ushort> GetSyncTrackerParamsVersionResult) {
            this.GetSyncTrackerParamsVersionResult = GetSyncTrackerParamsVersionResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckTrackerDetails", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckTrackerDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=2)]
        public long Hash;
        
        public CheckTrackerDetailsRequest() {
        }
        
        public CheckTrackerDetailsRequest(ushort DeviceID, string Password, long Hash) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckTrackerDetailsResponse", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckTrackerDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CheckTrackerDetailsResult;
        
        public CheckTrackerDetailsResponse() {
        }
        
        public CheckTrackerDetailsResponse(System.Nullable<bool> CheckTrackerDetailsResult) {
            this.CheckTrackerDetailsResult = CheckTrackerDetailsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckMETARStations", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckMETARStationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=2)]
        public long Hash;
        
        public CheckMETARStationsRequest() {
        }
        
        public CheckMETARStationsRequest(ushort DeviceID, string Password, long Hash) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckMETARStationsResponse", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckMETARStationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CheckMETARStationsResult;
        
        public CheckMETARStationsResponse() {
        }
        
        public CheckMETARStationsResponse(System.Nullable<bool> CheckMETARStationsResult) {
            this.CheckMETARStationsResult = CheckMETARStationsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckFlightCheckLists", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckFlightCheckListsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=2)]
        public long Hash;
        
        public CheckFlightCheckListsRequest() {
        }
        
        public CheckFlightCheckListsRequest(ushort DeviceID, string Password, long Hash) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckFlightCheckListsResponse", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckFlightCheckListsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CheckFlightCheckListsResult;
        
        public CheckFlightCheckListsResponse() {
        }
        
        public CheckFlightCheckListsResponse(System.Nullable<bool> CheckFlightCheckListsResult) {
            this.CheckFlightCheckListsResult = CheckFlightCheckListsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckFlightCheckListsEx", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckFlightCheckListsExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=2)]
        public long Hash;
        
        public CheckFlightCheckListsExRequest() {
        }
        
        public CheckFlightCheckListsExRequest(ushort DeviceID, string Password, long Hash) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckFlightCheckListsExResponse", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckFlightCheckListsExResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CheckFlightCheckListsExResult;
        
        public CheckFlightCheckListsExResponse() {
        }
        
        public CheckFlightCheckListsExResponse(System.Nullable<bool> CheckFlightCheckListsExResult) {
            this.CheckFlightCheckListsExResult = CheckFlightCheckListsExResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadTemplateResult", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class UploadTemplateResultRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<uint> TripID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<ushort> SequenceNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=4)]
        public System.DateTime CompletionTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=5)]
        public ManifestType MType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=6)]
        public int TemplateID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=7)]
        public int ConfigID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] ImageData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=9)]
        public string ManifestData;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=10)]
        public string ManifestDataSummary;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> LocMsgID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=12)]
        public string Method;
        
        public UploadTemplateResultRequest() {
        }
        
        public UploadTemplateResultRequest(ushort DeviceID, string Password, System.Nullable<uint> TripID, System.Nullable<ushort> SequenceNum, System.DateTime CompletionTime, ManifestType MType, int TemplateID, int ConfigID, byte[] ImageData, string ManifestData, string ManifestDataSummary, System.Nullable<int> LocMsgID, string Method) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.TripID = TripID;
            this.SequenceNum = SequenceNum;
            this.CompletionTime = CompletionTime;
            this.MType = MType;
            this.TemplateID = TemplateID;
            this.ConfigID = ConfigID;
            this.ImageData = ImageData;
            this.ManifestData = ManifestData;
            this.ManifestDataSummary = ManifestDataSummary;
            this.LocMsgID = LocMsgID;
            this.Method = Method;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadTemplateResultResponse", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class UploadTemplateResultResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> UploadTemplateResultResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string returnValue;
        
        public UploadTemplateResultResponse() {
        }
        
        public UploadTemplateResultResponse(System.Nullable<bool> UploadTemplateResultResult, string returnValue) {
            this.UploadTemplateResultResult = UploadTemplateResultResult;
            this.returnValue = returnValue;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckWeightAndBalanceTemplates", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckWeightAndBalanceTemplatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=2)]
        public long Hash;
        
        public CheckWeightAndBalanceTemplatesRequest() {
        }
        
        public CheckWeightAndBalanceTemplatesRequest(ushort DeviceID, string Password, long Hash) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckWeightAndBalanceTemplatesResponse", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckWeightAndBalanceTemplatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CheckWeightAndBalanceTemplatesResult;
        
        public CheckWeightAndBalanceTemplatesResponse() {
        }
        
        public CheckWeightAndBalanceTemplatesResponse(System.Nullable<bool> CheckWeightAndBalanceTemplatesResult) {
            this.CheckWeightAndBalanceTemplatesResult = CheckWeightAndBalanceTemplatesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckForms", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckFormsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=2)]
        public long Hash;
        
        public CheckFormsRequest() {
        }
        
        public CheckFormsRequest(ushort DeviceID, string Password, long Hash) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckFormsResponse", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckFormsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CheckFormsResult;
        
        public CheckFormsResponse() {
        }
        
        public CheckFormsResponse(System.Nullable<bool> CheckFormsResult) {
            this.CheckFormsResult = CheckFormsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckAlertSubscribers", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckAlertSubscribersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=2)]
        public long Hash;
        
        public CheckAlertSubscribersRequest() {
        }
        
        public CheckAlertSubscribersRequest(ushort DeviceID, string Password, long Hash) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckAlertSubscribersResponse", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class CheckAlertSubscribersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> CheckAlertSubscribersResult;
        
        public CheckAlertSubscribersResponse() {
        }
        
        public CheckAlertSubscribersResponse(System.Nullable<bool> CheckAlertSubscribersResult) {
            this.CheckAlertSubscribersResult = CheckAlertSubscribersResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitBulkData", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class SubmitBulkDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=2)]
        public uint TripID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=3)]
        public ushort SequenceNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=4)]
        public byte[][] Data;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=5)]
        public int PacketsIncluded;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=6)]
        public int PacketsRemaining;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> TCPLatency;
        
        public SubmitBulkDataRequest() {
        }
        
        public SubmitBulkDataRequest(ushort DeviceID, string Password, uint TripID, ushort SequenceNum, byte[][] Data, int PacketsIncluded, int PacketsRemaining, System.Nullable<int> TCPLatency) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.TripID = TripID;
            this.SequenceNum = SequenceNum;
            this.Data = Data;
            this.PacketsIncluded = PacketsIncluded;
            this.PacketsRemaining = PacketsRemaining;
            this.TCPLatency = TCPLatency;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SubmitBulkDataResponse", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class SubmitBulkDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> SubmitBulkDataResult;
        
        public SubmitBulkDataResponse() {
        }
        
        public SubmitBulkDataResponse(System.Nullable<bool> SubmitBulkDataResult) {
            this.SubmitBulkDataResult = SubmitBulkDataResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadDeviceTestData", WrapperNamespace="http://www.tracking.example/Device", IsWrapped=true)]
    public class UploadDeviceTestDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=2)]
        public uint TripID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.tracking.example/Device", Order=3)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public DeviceTestLog[] Data;
        
        public UploadDeviceTestDataRequest() {
        }
        
        public UploadDeviceTestDataRequest(ushort DeviceID, string Password, uint TripID, DeviceTestLog[] Data) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.TripID = TripID;
            this.Data = Data;
        }
    }
}
