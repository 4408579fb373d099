namespace mirivel.WS
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckAirstripsHash", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckAirstripsHashRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public long Hash;

        public CheckAirstripsHashRequest()
        {
        }

        public CheckAirstripsHashRequest(ushort DeviceID, string Password, long Hash)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckAirstripsHashResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckAirstripsHashResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> CheckAirstripsHashResult;

        public CheckAirstripsHashResponse()
        {
        }

        public CheckAirstripsHashResponse(System.Nullable<bool> CheckAirstripsHashResult)
        {
            this.CheckAirstripsHashResult = CheckAirstripsHashResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAirstripsHashFast", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class GetAirstripsHashFastRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        public GetAirstripsHashFastRequest()
        {
        }

        public GetAirstripsHashFastRequest(ushort DeviceID, string Password)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAirstripsHashFastResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class GetAirstripsHashFastResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> GetAirstripsHashFastResult;

        public GetAirstripsHashFastResponse()
        {
        }

        public GetAirstripsHashFastResponse(System.Nullable<long> GetAirstripsHashFastResult)
        {
            this.GetAirstripsHashFastResult = GetAirstripsHashFastResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubmitLog", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class SubmitLogRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public LogTypeEnum Type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 3)]
        public string SWVersion;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 4)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 5)]
        public string Data;

        public SubmitLogRequest()
        {
        }

        public SubmitLogRequest(ushort DeviceID, string Password, LogTypeEnum Type, string SWVersion, string Name, string Data)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Type = Type;
            this.SWVersion = SWVersion;
            this.Name = Name;
            this.Data = Data;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubmitLogResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class SubmitLogResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> SubmitLogResult;

        public SubmitLogResponse()
        {
        }

        public SubmitLogResponse(System.Nullable<bool> SubmitLogResult)
        {
            this.SubmitLogResult = SubmitLogResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubmitLogCompressed", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class SubmitLogCompressedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public LogTypeEnum Type;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 3)]
        public string SWVersion;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 4)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 5)]
        public string Data;

        public SubmitLogCompressedRequest()
        {
        }

        public SubmitLogCompressedRequest(ushort DeviceID, string Password, LogTypeEnum Type, string SWVersion, string Name, string Data)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Type = Type;
            this.SWVersion = SWVersion;
            this.Name = Name;
            this.Data = Data;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubmitLogCompressedResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class SubmitLogCompressedResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> SubmitLogCompressedResult;

        public SubmitLogCompressedResponse()
        {
        }

        public SubmitLogCompressedResponse(System.Nullable<bool> SubmitLogCompressedResult)
        {
            this.SubmitLogCompressedResult = SubmitLogCompressedResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubmitGPSLog", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class SubmitGPSLogRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public uint TripID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 3)]
        public ushort SequenceNum;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 4)]
        public System.DateTime RecordingStart;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 5)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Data;

        public SubmitGPSLogRequest()
        {
        }

        public SubmitGPSLogRequest(ushort DeviceID, string Password, uint TripID, ushort SequenceNum, System.DateTime RecordingStart, byte[] Data)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.TripID = TripID;
            this.SequenceNum = SequenceNum;
            this.RecordingStart = RecordingStart;
            this.Data = Data;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubmitGPSLogResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class SubmitGPSLogResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> SubmitGPSLogResult;

        public SubmitGPSLogResponse()
        {
        }

        public SubmitGPSLogResponse(System.Nullable<bool> SubmitGPSLogResult)
        {
            this.SubmitGPSLogResult = SubmitGPSLogResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubmitByteLog", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class SubmitByteLogRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public string SWVersion;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 3)]
        public string Name;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 4)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] Data;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 5)]
        public System.DateTime StartDataTime;

        public SubmitByteLogRequest()
        {
        }

        public SubmitByteLogRequest(ushort DeviceID, string Password, string SWVersion, string Name, byte[] Data, System.DateTime StartDataTime)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.SWVersion = SWVersion;
            this.Name = Name;
            this.Data = Data;
            this.StartDataTime = StartDataTime;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubmitByteLogResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class SubmitByteLogResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> SubmitByteLogResult;

        public SubmitByteLogResponse()
        {
        }

        public SubmitByteLogResponse(System.Nullable<bool> SubmitByteLogResult)
        {
            this.SubmitByteLogResult = SubmitByteLogResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubmitMotionLog", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class SubmitMotionLogRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public string SWVersion;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 3)]
        public MotionLogs Records;

        public SubmitMotionLogRequest()
        {
        }

        public SubmitMotionLogRequest(ushort DeviceID, string Password, string SWVersion, MotionLogs Records)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.SWVersion = SWVersion;
            this.Records = Records;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubmitMotionLogResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class SubmitMotionLogResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> SubmitMotionLogResult;

        public SubmitMotionLogResponse()
        {
        }

        public SubmitMotionLogResponse(System.Nullable<bool> SubmitMotionLogResult)
        {
            this.SubmitMotionLogResult = SubmitMotionLogResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubmitMotionLogCompressed", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class SubmitMotionLogCompressedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public string SWVersion;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 3)]
        public string MotionDataComp;

        public SubmitMotionLogCompressedRequest()
        {
        }

        public SubmitMotionLogCompressedRequest(ushort DeviceID, string Password, string SWVersion, string MotionDataComp)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.SWVersion = SWVersion;
            this.MotionDataComp = MotionDataComp;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SubmitMotionLogCompressedResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class SubmitMotionLogCompressedResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> SubmitMotionLogCompressedResult;

        public SubmitMotionLogCompressedResponse()
        {
        }

        public SubmitMotionLogCompressedResponse(System.Nullable<bool> SubmitMotionLogCompressedResult)
        {
            this.SubmitMotionLogCompressedResult = SubmitMotionLogCompressedResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckFleet", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckFleetRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public long Hash;

        public CheckFleetRequest()
        {
        }

        public CheckFleetRequest(ushort DeviceID, string Password, long Hash)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckFleetResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckFleetResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> CheckFleetResult;

        public CheckFleetResponse()
        {
        }

        public CheckFleetResponse(System.Nullable<bool> CheckFleetResult)
        {
            this.CheckFleetResult = CheckFleetResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAssetPositionSummary", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class GetAssetPositionSummaryRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public ushort ReqDeviceID;

        public GetAssetPositionSummaryRequest()
        {
        }

        public GetAssetPositionSummaryRequest(ushort DeviceID, string Password, ushort ReqDeviceID)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.ReqDeviceID = ReqDeviceID;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAssetPositionSummaryResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class GetAssetPositionSummaryResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] GetAssetPositionSummaryResult;

        public GetAssetPositionSummaryResponse()
        {
        }

        public GetAssetPositionSummaryResponse(byte[] GetAssetPositionSummaryResult)
        {
            this.GetAssetPositionSummaryResult = GetAssetPositionSummaryResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckOperators", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckOperatorsRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public long Hash;

        public CheckOperatorsRequest()
        {
        }

        public CheckOperatorsRequest(ushort DeviceID, string Password, long Hash)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckOperatorsResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckOperatorsResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> CheckOperatorsResult;

        public CheckOperatorsResponse()
        {
        }

        public CheckOperatorsResponse(System.Nullable<bool> CheckOperatorsResult)
        {
            this.CheckOperatorsResult = CheckOperatorsResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckBluetoothDevicesFull", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckBluetoothDevicesFullRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 2)]
        public long Hash;

        public CheckBluetoothDevicesFullRequest()
        {
        }

        public CheckBluetoothDevicesFullRequest(ushort DeviceID, string Password, long Hash)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
            this.Hash = Hash;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CheckBluetoothDevicesFullResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class CheckBluetoothDevicesFullResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> CheckBluetoothDevicesFullResult;

        public CheckBluetoothDevicesFullResponse()
        {
        }

        public CheckBluetoothDevicesFullResponse(System.Nullable<bool> CheckBluetoothDevicesFullResult)
        {
            this.CheckBluetoothDevicesFullResult = CheckBluetoothDevicesFullResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetBluetoothDevicesFullHash", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class GetBluetoothDevicesFullHashRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        public ushort DeviceID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 1)]
        public string Password;

        public GetBluetoothDevicesFullHashRequest()
        {
        }

        public GetBluetoothDevicesFullHashRequest(ushort DeviceID, string Password)
        {
            this.DeviceID = DeviceID;
            this.Password = Password;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetBluetoothDevicesFullHashResponse", WrapperNamespace = "http://www.mirivel.com/Device")]
    public class GetBluetoothDevicesFullHashResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.mirivel.com/Device", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<long> GetBluetoothDevicesFullHashResult;

        public GetBluetoothDevicesFullHashResponse()
        {
        }

        public GetBluetoothDevicesFullHashResponse(System.Nullable<long> GetBluetoothDevicesFullHashResult)
        {
            this.GetBluetoothDevicesFullHashResult = GetBluetoothDevicesFullHashResult;
        }
    }
}
