namespace mirivel.WS
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckMessageDevices", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckMessageDevicesRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public long Hash;

        public CheckMessageDevicesRequest()
        {
        }

        public CheckMessageDevicesRequest(ushort DeviceID, string Password, long Hash)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckMessageDevicesResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckMessageDevicesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> CheckMessageDevicesResult;

        public CheckMessageDevicesResponse()
        {
        }

        public CheckMessageDevicesResponse(System.Nullable<bool> CheckMessageDevicesResult)
        {
            this.CheckMessageDevicesResult = CheckMessageDevicesResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckPreProgrammedMessages", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckPreProgrammedMessagesRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public long Hash;

        public CheckPreProgrammedMessagesRequest()
        {
        }

        public CheckPreProgrammedMessagesRequest(ushort DeviceID, string Password, long Hash)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckPreProgrammedMessagesResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckPreProgrammedMessagesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> CheckPreProgrammedMessagesResult;

        public CheckPreProgrammedMessagesResponse()
        {
        }

        public CheckPreProgrammedMessagesResponse(System.Nullable<bool> CheckPreProgrammedMessagesResult)
        {
            this.CheckPreProgrammedMessagesResult = CheckPreProgrammedMessagesResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckExpandedPreProgrammedMessages", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckExpandedPreProgrammedMessagesRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public long Hash;

        public CheckExpandedPreProgrammedMessagesRequest()
        {
        }

        public CheckExpandedPreProgrammedMessagesRequest(ushort DeviceID, string Password, long Hash)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckExpandedPreProgrammedMessagesResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckExpandedPreProgrammedMessagesResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> CheckExpandedPreProgrammedMessagesResult;

        public CheckExpandedPreProgrammedMessagesResponse()
        {
        }

        public CheckExpandedPreProgrammedMessagesResponse(System.Nullable<bool> CheckExpandedPreProgrammedMessagesResult)
        {
            this.CheckExpandedPreProgrammedMessagesResult = CheckExpandedPreProgrammedMessagesResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckCellularAPNList", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckCellularAPNListRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public long Hash;

        public CheckCellularAPNListRequest()
        {
        }

        public CheckCellularAPNListRequest(ushort DeviceID, string Password, long Hash)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckCellularAPNListResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckCellularAPNListResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> CheckCellularAPNListResult;

        public CheckCellularAPNListResponse()
        {
        }

        public CheckCellularAPNListResponse(System.Nullable<bool> CheckCellularAPNListResult)
        {
            this.CheckCellularAPNListResult = CheckCellularAPNListResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckAirstrips", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckAirstripsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public long Hash;

        public CheckAirstripsRequest()
        {
        }

        public CheckAirstripsRequest(ushort DeviceID, string Password, long Hash)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckAirstripsResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckAirstripsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> CheckAirstripsResult;

        public CheckAirstripsResponse()
        {
        }

        public CheckAirstripsResponse(System.Nullable<bool> CheckAirstripsResult)
        {
            this.CheckAirstripsResult = CheckAirstripsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UpdateAirstripsHash", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class UpdateAirstripsHashRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        public UpdateAirstripsHashRequest()
        {
        }

        public UpdateAirstripsHashRequest(ushort DeviceID, string Password)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "UpdateAirstripsHashResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class UpdateAirstripsHashResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> UpdateAirstripsHashResult;

        public UpdateAirstripsHashResponse()
        {
        }

        public UpdateAirstripsHashResponse(System.Nullable<long> UpdateAirstripsHashResult)
        {
            this.UpdateAirstripsHashResult = UpdateAirstripsHashResult;
        }
    }
    public enum EndpointConfiguration
    {
        DeviceSoap,
    }
}
