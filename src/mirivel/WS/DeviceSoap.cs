namespace mirivel.WS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.mirivel.com/Device", ConfigurationName="WS.DeviceSoap")]
    public interface DeviceSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckMessageDevices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckMessageDevices(CheckMessageDevicesRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckMessageDevicesResponse EndCheckMessageDevices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/MessageDevices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginMessageDevices(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        FullAddressBook EndMessageDevices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckPreProgrammedMessages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckPreProgrammedMessages(CheckPreProgrammedMessagesRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckPreProgrammedMessagesResponse EndCheckPreProgrammedMessages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/PreprogrammedMessages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginPreprogrammedMessages(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        FullPreProgrammedList EndPreprogrammedMessages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckExpandedPreProgrammedMessages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckExpandedPreProgrammedMessages(CheckExpandedPreProgrammedMessagesRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckExpandedPreProgrammedMessagesResponse EndCheckExpandedPreProgrammedMessages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetExpandedPreprogrammedMessages", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetExpandedPreprogrammedMessages(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        ExpandedPreProgrammedList EndGetExpandedPreprogrammedMessages(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckCellularAPNList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckCellularAPNList(CheckCellularAPNListRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckCellularAPNListResponse EndCheckCellularAPNList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetCellularAPNList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetCellularAPNList(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        CellularAPNList EndGetCellularAPNList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckAirstrips", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckAirstrips(CheckAirstripsRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckAirstripsResponse EndCheckAirstrips(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetAirstrips", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetAirstrips(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        Dst EndGetAirstrips(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/UpdateAirstripsHash", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginUpdateAirstripsHash(UpdateAirstripsHashRequest request, System.AsyncCallback callback, object asyncState);
        
        UpdateAirstripsHashResponse EndUpdateAirstripsHash(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckAirstripsHash", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckAirstripsHash(CheckAirstripsHashRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckAirstripsHashResponse EndCheckAirstripsHash(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetAirstripsHashFast", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetAirstripsHashFast(GetAirstripsHashFastRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAirstripsHashFastResponse EndGetAirstripsHashFast(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/SubmitLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSubmitLog(SubmitLogRequest request, System.AsyncCallback callback, object asyncState);
        
        SubmitLogResponse EndSubmitLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/SubmitLogCompressed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSubmitLogCompressed(SubmitLogCompressedRequest request, System.AsyncCallback callback, object asyncState);
        
        SubmitLogCompressedResponse EndSubmitLogCompressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/SubmitGPSLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSubmitGPSLog(SubmitGPSLogRequest request, System.AsyncCallback callback, object asyncState);
        
        SubmitGPSLogResponse EndSubmitGPSLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/SubmitByteLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSubmitByteLog(SubmitByteLogRequest request, System.AsyncCallback callback, object asyncState);
        
        SubmitByteLogResponse EndSubmitByteLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/SubmitMotionLog", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSubmitMotionLog(SubmitMotionLogRequest request, System.AsyncCallback callback, object asyncState);
        
        SubmitMotionLogResponse EndSubmitMotionLog(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/SubmitMotionLogCompressed", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSubmitMotionLogCompressed(SubmitMotionLogCompressedRequest request, System.AsyncCallback callback, object asyncState);
        
        SubmitMotionLogCompressedResponse EndSubmitMotionLogCompressed(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetFleet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetFleet(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        Fleet EndGetFleet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckFleet", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckFleet(CheckFleetRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckFleetResponse EndCheckFleet(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetFleetPositions", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetFleetPositions(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        FleetLoc EndGetFleetPositions(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetAssetPosition", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetAssetPosition(ushort DeviceID, string Password, ushort ReqDeviceID, System.AsyncCallback callback, object asyncState);
        
        LocStr EndGetAssetPosition(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetAssetPositionSummary", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetAssetPositionSummary(GetAssetPositionSummaryRequest request, System.AsyncCallback callback, object asyncState);
        
        GetAssetPositionSummaryResponse EndGetAssetPositionSummary(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetOperators", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetOperators(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        Operators EndGetOperators(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckOperators", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckOperators(CheckOperatorsRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckOperatorsResponse EndCheckOperators(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetBluetoothDevices", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetBluetoothDevices(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        BluetoothDevices EndGetBluetoothDevices(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckBluetoothDevicesFull", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckBluetoothDevicesFull(CheckBluetoothDevicesFullRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckBluetoothDevicesFullResponse EndCheckBluetoothDevicesFull(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetBluetoothDevicesFull", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetBluetoothDevicesFull(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        BluetoothDevicesFull EndGetBluetoothDevicesFull(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetBluetoothDevicesFullHash", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetBluetoothDevicesFullHash(GetBluetoothDevicesFullHashRequest request, System.AsyncCallback callback, object asyncState);
        
        GetBluetoothDevicesFullHashResponse EndGetBluetoothDevicesFullHash(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/SyncTrackerParamsComp", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSyncTrackerParamsComp(SyncTrackerParamsCompRequest request, System.AsyncCallback callback, object asyncState);
        
        SyncTrackerParamsCompResponse EndSyncTrackerParamsComp(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/SyncTrackerParams", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSyncTrackerParams(SyncTrackerParamsRequest request, System.AsyncCallback callback, object asyncState);
        
        SyncTrackerParamsResponse EndSyncTrackerParams(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetSyncTrackerParamsVersion", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetSyncTrackerParamsVersion(GetSyncTrackerParamsVersionRequest request, System.AsyncCallback callback, object asyncState);
        
        GetSyncTrackerParamsVersionResponse EndGetSyncTrackerParamsVersion(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetTrackerDisplayName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetTrackerDisplayName(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        string EndGetTrackerDisplayName(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckTrackerDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckTrackerDetails(CheckTrackerDetailsRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckTrackerDetailsResponse EndCheckTrackerDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetTrackerDetails", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetTrackerDetails(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        TrackerDetails EndGetTrackerDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetMETARStations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetMETARStations(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        METARSL EndGetMETARStations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckMETARStations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckMETARStations(CheckMETARStationsRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckMETARStationsResponse EndCheckMETARStations(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetMETAR", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetMETAR(ushort DeviceID, string Password, string ICAO, System.AsyncCallback callback, object asyncState);
        
        string EndGetMETAR(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetFlightCheckLists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetFlightCheckLists(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        FlightCheckListSync EndGetFlightCheckLists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckFlightCheckLists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckFlightCheckLists(CheckFlightCheckListsRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckFlightCheckListsResponse EndCheckFlightCheckLists(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetFlightCheckListsEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetFlightCheckListsEx(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        FlightCheckListSyncEx EndGetFlightCheckListsEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckFlightCheckListsEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckFlightCheckListsEx(CheckFlightCheckListsExRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckFlightCheckListsExResponse EndCheckFlightCheckListsEx(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetGeoFenceList", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetGeoFenceList(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        GeoF EndGetGeoFenceList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/UploadTemplateResult", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginUploadTemplateResult(UploadTemplateResultRequest request, System.AsyncCallback callback, object asyncState);
        
        UploadTemplateResultResponse EndUploadTemplateResult(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetWeightAndBalanceTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetWeightAndBalanceTemplates(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        WeightAndBalanceTemplate EndGetWeightAndBalanceTemplates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckWeightAndBalanceTemplates", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckWeightAndBalanceTemplates(CheckWeightAndBalanceTemplatesRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckWeightAndBalanceTemplatesResponse EndCheckWeightAndBalanceTemplates(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetForms", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetForms(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        WeightAndBalanceTemplate EndGetForms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckForms", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckForms(CheckFormsRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckFormsResponse EndCheckForms(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetAlertSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetAlertSubscribers(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        AlertSubscribersList EndGetAlertSubscribers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckAlertSubscribers", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckAlertSubscribers(CheckAlertSubscribersRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckAlertSubscribersResponse EndCheckAlertSubscribers(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/SubmitBulkData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSubmitBulkData(SubmitBulkDataRequest request, System.AsyncCallback callback, object asyncState);
        
        SubmitBulkDataResponse EndSubmitBulkData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/UploadDeviceTestData", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginUploadDeviceTestData(UploadDeviceTestDataRequest request, System.AsyncCallback callback, object asyncState);
        
        UploadDeviceTestDataResponse EndUploadDeviceTestData(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/UploadMessageAttachment", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginUploadMessageAttachment(UploadMessageAttachmentRequest request, System.AsyncCallback callback, object asyncState);
        
        UploadMessageAttachmentResponse EndUploadMessageAttachment(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/ProvisionNewDevice", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginProvisionNewDevice(ushort DeviceID, string Password, string SatIMEI, string CellIMEI, int HardwareVersion, int HardwareRevision, System.AsyncCallback callback, object asyncState);
        
        NewDeviceDetails EndProvisionNewDevice(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/RegisterNewCellularConnection", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginRegisterNewCellularConnection(RegisterNewCellularConnectionRequest request, System.AsyncCallback callback, object asyncState);
        
        RegisterNewCellularConnectionResponse EndRegisterNewCellularConnection(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/GetWirelessBeacons", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGetWirelessBeacons(ushort DeviceID, string Password, System.AsyncCallback callback, object asyncState);
        
        WirelessBeaconsList EndGetWirelessBeacons(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.mirivel.com/Device/CheckWirelessBeacons", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCheckWirelessBeacons(CheckWirelessBeaconsRequest request, System.AsyncCallback callback, object asyncState);
        
        CheckWirelessBeaconsResponse EndCheckWirelessBeacons(System.IAsyncResult result);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public enum MessageDestination {
        
        Website,
        
        OtherTracker,
        
        Email,
        
        SMS,
        
        Voice,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public enum LogTypeEnum {
        
        Email,
        
        Database,
        
        EmailAndDatabase,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public enum ExpandedPreProgrammedMessageTypes {
        
        Create,
        
        Reply,
        
        MarkPos,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public enum GeofenceCriteriaEnum {
        
        Enter,
        
        Exit,
        
        EnterAndExit,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public enum GeofenceSpeedEnum {
        
        None,
        
        Above,
        
        Below,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public enum GeofenceAltEnum {
        
        None,
        
        Above,
        
        Below,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public enum GeofenceTimeEnum {
        
        None,
        
        Before,
        
        After,
        
        AtThatTime,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mirivel.com/Device")]
    public enum ManifestType {
        
        SignatureOnly,
        
        SyncTemplate,
        
        GeneralForm,
    }
}
