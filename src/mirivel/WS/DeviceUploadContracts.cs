namespace mirivel.WS {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadDeviceTestDataResponse", WrapperNamespace="http://www.mirivel.com/Device")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UploadDeviceTestDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? UploadDeviceTestDataResult;
        
        public UploadDeviceTestDataResponse() {
        }
        
        public UploadDeviceTestDataResponse(bool? UploadDeviceTestDataResult) {
            this.UploadDeviceTestDataResult = UploadDeviceTestDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadMessageAttachment", WrapperNamespace="http://www.mirivel.com/Device")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UploadMessageAttachmentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=2)]
        public System.DateTime MessageTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=3)]
        public string FileExtension;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Data;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=5)]
        public int AttachmentsRemaining;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? TCPLatency;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public uint? TripID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ushort? Sequence;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=9)]
        public string AdditionalInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=10)]
        public string TXMethod;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=11)]
        public string Base64CompressedDat;
        
        public UploadMessageAttachmentRequest() {
        }
        
        public UploadMessageAttachmentRequest(ushort DeviceID, string Password, System.DateTime MessageTime, string FileExtension, byte[] Data, int AttachmentsRemaining, int? TCPLatency, uint? TripID, ushort? Sequence, string AdditionalInfo, string TXMethod, string Base64CompressedDat) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.MessageTime = MessageTime;
            this.FileExtension = FileExtension;
            this.Data = Data;
            this.AttachmentsRemaining = AttachmentsRemaining;
            this.TCPLatency = TCPLatency;
            this.TripID = TripID;
            this.Sequence = Sequence;
            this.AdditionalInfo = AdditionalInfo;
            this.TXMethod = TXMethod;
            this.Base64CompressedDat = Base64CompressedDat;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UploadMessageAttachmentResponse", WrapperNamespace="http://www.mirivel.com/Device")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class UploadMessageAttachmentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? UploadMessageAttachmentResult;
        
        public UploadMessageAttachmentResponse() {
        }
        
        public UploadMessageAttachmentResponse(bool? UploadMessageAttachmentResult) {
            this.UploadMessageAttachmentResult = UploadMessageAttachmentResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterNewCellularConnection", WrapperNamespace="http://www.mirivel.com/Device")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class RegisterNewCellularConnectionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=2)]
        public string CheckID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=3)]
        public string SWVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.DateTime? LocalTime;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public uint? TripID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ushort? SeqNum;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public float? Lat;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public float? Lon;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? Alt;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? Heading;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? Speed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=12)]
        public string LocalGeocode;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=13)]
        public string LocalIPAddress;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=14)]
        public string LocalIPAddressV6;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=15)]
        public string LocalIPVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=16)]
        public int SecondsSinceBoot;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=17)]
        public int ModemRecycles;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=18)]
        public int SimCardSlot;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=19)]
        public int SlotChanges;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=20)]
        public string SimCardISMI;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=21)]
        public string SimCardICCID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=22)]
        public string SigLevel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=23)]
        public string NetworkOperator;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=24)]
        public string ConnType;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=25)]
        public string ConnTech;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=26)]
        public bool SimSlotForced;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=27)]
        public bool AutoSwitchingEnabled;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=28)]
        public bool AutoAPN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=29)]
        public string APN;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=30)]
        public string AutoAPNCarrierInfo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=31)]
        public string MiscDetails;
        
        public RegisterNewCellularConnectionRequest() {
        }
        
        public RegisterNewCellularConnectionRequest(ushort DeviceID, string Password, string CheckID, string SWVersion, System.DateTime? LocalTime, uint? TripID, ushort? SeqNum, float? Lat, float? Lon, int? Alt, int? Heading, int? Speed, string LocalGeocode, string LocalIPAddress, string LocalIPAddressV6, string LocalIPVersion, int SecondsSinceBoot, int ModemRecycles, int SimCardSlot, int SlotChanges, string SimCardISMI, string SimCardICCID, string SigLevel, string NetworkOperator, string ConnType, string ConnTech, bool SimSlotForced, bool AutoSwitchingEnabled, bool AutoAPN, string APN, string AutoAPNCarrierInfo, string MiscDetails) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.CheckID = CheckID;
            this.SWVersion = SWVersion;
            this.LocalTime = LocalTime;
            this.TripID = TripID;
            this.SeqNum = SeqNum;
            this.Lat = Lat;
            this.Lon = Lon;
            this.Alt = Alt;
            this.Heading = Heading;
            this.Speed = Speed;
            this.LocalGeocode = LocalGeocode;
            this.LocalIPAddress = LocalIPAddress;
            this.LocalIPAddressV6 = LocalIPAddressV6;
            this.LocalIPVersion = LocalIPVersion;
            this.SecondsSinceBoot = SecondsSinceBoot;
            this.ModemRecycles = ModemRecycles;
            this.SimCardSlot = SimCardSlot;
            this.SlotChanges = SlotChanges;
            this.SimCardISMI = SimCardISMI;
            this.SimCardICCID = SimCardICCID;
            this.SigLevel = SigLevel;
            this.NetworkOperator = NetworkOperator;
            this.ConnType = ConnType;
            this.ConnTech = ConnTech;
            this.SimSlotForced = SimSlotForced;
            this.AutoSwitchingEnabled = AutoSwitchingEnabled;
            this.AutoAPN = AutoAPN;
            this.APN = APN;
            this.AutoAPNCarrierInfo = AutoAPNCarrierInfo;
            this.MiscDetails = MiscDetails;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterNewCellularConnectionResponse", WrapperNamespace="http://www.mirivel.com/Device")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class RegisterNewCellularConnectionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? RegisterNewCellularConnectionResult;
        
        public RegisterNewCellularConnectionResponse() {
        }
        
        public RegisterNewCellularConnectionResponse(bool? RegisterNewCellularConnectionResult) {
            this.RegisterNewCellularConnectionResult = RegisterNewCellularConnectionResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckWirelessBeacons", WrapperNamespace="http://www.mirivel.com/Device")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CheckWirelessBeaconsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        public ushort DeviceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=1)]
        public string Password;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=2)]
        public long Hash;
        
        public CheckWirelessBeaconsRequest() {
        }
        
        public CheckWirelessBeaconsRequest(ushort DeviceID, string Password, long Hash) {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckWirelessBeaconsResponse", WrapperNamespace="http://www.mirivel.com/Device")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CheckWirelessBeaconsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.mirivel.com/Device", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public bool? CheckWirelessBeaconsResult;
        
        public CheckWirelessBeaconsResponse() {
        }
        
        public CheckWirelessBeaconsResponse(bool? CheckWirelessBeaconsResult) {
            this.CheckWirelessBeaconsResult = CheckWirelessBeaconsResult;
        }
    }
}
