/*
 * Builds and parses the frames exchanged with the tracker. Each frame is the bytes 00 10 11, then
 * a UInt16 total length (or 0xFFFF then a UInt32 length when the frame is 65535 bytes or more), a
 * UInt16 MessageType, the payload, and a CRC of everything before it. The Encode methods grow a
 * frame with ConcatBytes and finish with AppendCrc16, while TryDecodeMessage checks and unpacks
 * one whole frame. ExtractMessages resynchronises a raw receive buffer on the header, dispatches
 * each complete frame and returns the unread tail for the next call. XML helpers convert payload
 * objects to and from strings, and the delegates define callback shapes.
 */
using System;
using System.Xml;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml.Serialization;

// this class sends packets to the tracker over Bluetooth protocol, and also receives packets from the tracker.
internal partial class EventHub
{
    /// <summary>
    /// Wire identifiers carried in the UInt16 type field of every frame, so each value must fit in
    /// 0 to 65535. TryDecodeMessage rejects 0 (Unknown). A received number missing from this list
    /// still casts to MessageType without error, because a cast to an enum never checks the value.
    /// </summary>
    internal enum MessageType : int
    {
        Unknown = 0, 
        OK = 1,
        Fail = 2,
        PingReq = 3,
        PingAck = 4,
        DeviceInfoReq = 5,
        DeviceInfo = 6,
        EmergencyButtonPress = 7,
        EmergencyTriggered = 8,
        EmergencyRejected = 9,
        MarkPosButtonPress = 10,
        MarkPosTriggered = 11,
        MarkPosRejected = 12,
        ImOKButtonPress = 13,
        ImOKTriggered = 14,
        ImOKRejected = 15,
        FrontPanelStatusReq = 16,
        FrontPanelStatus  = 17,
        ReqNewMessageCount = 18,
        ReqArchiveMessageCount = 19,
        ReqAllMessageCounts = 20,
        NewMessageCount = 21,
        ArchiveMessageCount = 22,
        AllMessageCount = 23,
        ReqNewMessageIDs = 24,
        ReqArchiveMessageIDs = 25,
        NewMessageIDs = 26,
        ArchiveMessageIDs = 27,
        ReqNewMessage = 28,
        ReqArchiveMessage = 29,
        NewMessage = 30,
        ArchiveMessage = 31,
        MessageReponse = 32,
        CreatedMessage = 33,
        ReqOutBoxMessageIDs = 34,
        OutBoxMessageIDs = 35,
        ReqOutBoxMessage = 36,
        OutBoxMessage = 37,
        ReqSendingAddresses = 38,
        SendingAddresses = 39,
        ReqStripRegister = 40,
        StripRegister = 41,
        ReqStripRegisterHash = 42,
        StripRegisterHash = 43,
        ReqStripRegisterCount = 44,
        StripRegisterCount = 45,
        ReqAddressBookHash = 46,
        AddressBookHash = 47,
        ReqPreprogrammedMessageHash = 48,
        PreprogrammedMessageHash = 49,
        ReqPreprogrammedMessages = 50, 
        PreprogrammedMessages = 51,
        ReqDeviceID = 52,
        DeviceID = 53,
        NewWaypoint = 54, 
        DeleteMsg = 55,
        CleanMsgArchive = 56,
        ReqBasicGPSCoords = 57,
        BasicGPSCoords = 58,
        SetAckMessage = 59,
        FFOKButtonPress = 60,
        FFOKTriggered = 61,
        FFOKRejected = 62,
        DismissMessage = 63,
        ReqCurrentWaypoint = 64,
        CurrentWaypoint = 65,
        ReqFleetAssets = 66,
        FleetAssets = 67,
        ReqFleetAssetsHash  = 68,
        FleetAssetsHash = 69,
        ReqQuickFleetLocationLookup = 70,
        QuickFleetLocationLookupPENDING = 71,
        QuickFleetLocationLookupOK = 72,
        QuickFleetLocationLookupFAIL = 73,
        QuickFleetLocationLookupNODATA = 74,
        ReqAircraftLocationDetails = 75,
        AircraftLocationDetails = 76,
        AircraftLocationDetailsFailed = 77,
        ReqThreadMessageIDs = 78,
        ThreadMessageIDs = 79,
        ReqThreadMessage = 80,
        ThreadMessage = 81,
        ReqThreadMessageIDsArchive = 82,
        ThreadMessageIDsArchive = 83,
        ReqThreadMessageArchive = 84,
        ThreadMessageArchive = 85,
        ReqFleetLocStruct = 86,
        FleetLocStruct = 87,
        ReqFleetLocStructArchive = 88,
        FleetLocStructArchive = 89,
        ReqOperatorsHash = 90,
        OperatorsHash = 91,
        ReqOperatorsList = 92,
        OperatorsList = 93,
        ReqCurrentOperator = 94,
        CurrentOperator = 95,
        SetCurrentOperator = 96,					
        SetCurrentOperatorOK = 97,					
        SetCurrentOperatorFAIL = 98,				
        ClearCurrentOperator = 99,					
        ClearCurrentOperatorOK = 100,			
        ClearCurrentOperatorFAIL = 101,			
        CurrentOperatorNotSet = 102,				
        NewMessageCreateSUCCESS = 103,
        NewMessageCreateFAILED = 104,
        FlightManifestMessageCreateSUCCESS = 105,
        FlightManifestMessageCreateFAIL = 106,
        AssetLocationMessageCreadteSUCCESS = 107,
        AssetLocationMessageCreateFAIL = 108,
        MsgDismissSUCCESS = 109,
        MsgDismissFAILED = 110,
        MsgRespondSUCCESS = 111,
        MsgRespondFAIL = 112,
        ReqSingleMetarStation = 113,
        SingleMetarStation = 114,
        ReqMetarStationsHash = 115,
        MetarStationsHash = 116,
        ReqMetarStationsCount = 117,
        MetarStationsCount = 118,
        ReqQuickMetarLookup = 119,
        QuickMetarLookupPENDING = 120,
        QuickMetarLookupOK = 121,
        QuickMetarLookupFAIL = 122,
        QuickMetarLookupNODATA = 123,
        MetarLookupMessageCreateSUCCESS = 124,
        MetarMessageCreateFAIL = 125,
        ReqFlightCheckList = 126,
        FlightCheckList = 127,
        ReqFlightChecklistHash = 128,
        FlightChecklistHash = 129,
        ReqMultipleMetarStations = 130,
        MultipleMetarStations = 131,
        ReqMultipleStripRegister = 132,
        MultipleStripRegister = 133,
        ReqDimmerStatus = 134,
        DimmerStatus = 135,
        SetDimmerStatus = 136,
        SetDimmerStatusOK = 137,
        SetDimmerStatusFAIL = 138,
        MarkPosMessageCreateFAIL = 139,
        MarkPosMessageCreateOK = 140,
        RegisterConnectedBTDevice = 141, // app telling the tracker to remember this device address and allows this device to use BT link
        RegisterBTDeviceResponse = 142, // tracker telling the app if the tracker has added this device to the BT link list
        RegisterBTDeviceTrackerNotReady = 143,
        ReqFlightChecklistsCompleted = 144, // app requests the list of completed checklist records
        FlightChecklistsCompleted = 145, // tracker reponds to the request with list of completed checklist records
        ReqFlightChecklistsCompletedClear = 146, // app request to clear the list of completed checklist records
        FlightChecklistsCompletedCleared = 147, // tracker responds to the above request with the result
        ReqCompleteSingleFlightChecklist = 148, // app requests to complete a single checklist on the tracker
        CompleteSingleFlightChecklistOK = 149, // tracker responds to the above request with the result
        CompleteSingleFlightChecklistFAIL = 150, // tracker responds to the above with the failed result
        ReqWeightAndBalanceHashes = 151,
        WeightAndBalanceHashes = 152,
        ReqWeightAndBalanceConfig = 153,
        ReqWeightAndBalanceHTML = 154,
        WeightAndBalanceConfig = 155,
        WeightAndBalanceHTML = 156,
        ReqWeightAndBalanceComplete = 157,
        WeightAndBalanceComplete = 158,
        SyncTemplateQueueResultOK = 159,
        SyncTemplateQueueResultFAILED = 160,
        ReqAllInboxMessages = 161,
        AllInboxMessages = 162,
        ReqAllArchiveMessages = 163,
        AllArchiveMessages = 164,
        ExecuteBundledCommands = 165, // send from the phone (app) to the tracker (bt). This is a bundle of commands that tracker needs to sequentially process, and respond to.
        ResponseBundledCommands = 166, // sent from tracker to phone
        ReqStripRegisterFull = 167,
        StripRegisterFull = 168,
        ReqMetarStationsFull = 169,
        MetarStationsFull = 170,
        SendbrabeVikCmd = 171, 		// used for brabeVik
        brabeVikCmdResponse = 172,  	// used for brabevik
        SendRawCmd = 173,
        RawCmdResponse = 174,
        ReqAlertSubscribersHash = 175,
        AlertSubscribersHash = 176,
        ReqAlertSubscribers = 177,
        AlertSubscribers = 178,
        ReqFlightCheckListComp = 179,
        FlightCheckListComp = 180,
        ActivateManualFF = 181,
        ManualFFActivatedOK = 182,
        ManualFFActivationFAILED = 183,
        DeactivateManualFF = 184,
        ManualFFDeactivatedOK = 185,
        ManualFFDeactivationFAILED = 186,
        ManualFFChageResponse = 187,
        ManualFFChangeResponseDelayed = 188,
        ReqManualFFState = 189,
        ManualFFState = 190,
        ReqPreprogrammedMsgsV2 = 191,
        PreProgrammedMsgsV2 = 192,
        ReqFlightCheckListExComp = 193,
        FlightCheckListExComp = 194,
        ReqWeightAndBalanceCompleteEx = 195,
        WeightAndBalanceCompleteEx = 196,
        ReqWeightAndBalanceHashesEx = 197,
        ReqWirelessBeaconsHash = 198,
        WirelessBeaconsHash = 199,
        ReqWirelessBeacons = 200,
        WirelessBeacons = 201,
        RequestSatVoiceCall = 202,
        RequestSatVoiceHangup = 203,
        RequestSatVoiceClear = 204,
        SatVoiceCallResponse = 205,
        /// <summary>
        /// 65535 is the largest value the UInt16 type field can carry.
        /// </summary>
        SwitchTo_brabeVikProtocol = 65535
    }

    /// <summary>
    /// The three header bytes 0x00, 0x10, 0x11 that open every frame. TryDecodeMessage and
    /// ExtractMessages test the same values as hex literals, so any change here must be repeated
    /// there.
    /// </summary>
    internal enum FrameByte : int
    {
        Zero = 0,
        Sixteen = 16,
        Seventeen = 17
    }

    /// <summary>
    /// Builds a frame whose payload is the UTF-8 text of data. Example: PingReq with "hi" gives Len
    /// = 2 + 9 = 11 and the bytes 00 10 11 0B 00 03 00 68 69, then two CRC bytes, 11 bytes in all.
    /// Multi-byte fields use BitConverter's host order, which is little-endian on common platforms.
    /// A null data throws from GetByteCount, and an empty string yields a 9-byte frame with no
    /// payload.
    /// </summary>
    internal byte[] EncodeStringMessage(MessageType type, string data)
    {
        byte[] BTPacket1 = new byte[3]
        {
            (byte)FrameByte.Zero,
            (byte)FrameByte.Sixteen,
            (byte)FrameByte.Seventeen
        };

        // The 9 covers 3 header bytes, 2 length bytes, 2 type bytes and 2 CRC bytes, so Len is the
        // size of the whole frame.
        int Len = utf8.GetByteCount(data) + 9;
        // Frames of 65535 bytes or more use the long form: the 0xFFFF marker, then a UInt32 length
        // that also counts its own 4 bytes. For a 65526-byte payload Len is 65535, so the UInt32
        // is 65539, which matches 3+2+4+2+65526+2. Using >= keeps the short form from ever holding
        // 0xFFFF, which the decoders read as the marker.
        if (Len >= 65535)
        {  // this means we need to do the 6 byte length
            BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)65535));
            BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt32)(Len + 4)));
        } else
            BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)Len));

        // The type follows the length, at offset 5 in the short form and offset 9 in the long
        // form, where TryDecodeMessage reads it.
        BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)type));

        if (utf8.GetByteCount(data) > 0) BTPacket1 = ConcatBytes(BTPacket1, utf8.GetBytes(data));           
        // The CRC covers every byte written so far, header included, and is appended last.
        return AppendCrc16(ref BTPacket1);
    }
    /// <summary>
    /// Builds a fixed 13-byte frame: 9 framing bytes plus a 4-byte Int32 payload. Example:
    /// DeleteMsg (55) with 42 gives 00 10 11 0D 00 37 00 2A 00 00 00, then two CRC bytes.
    /// TryDecodeMessage turns such a payload back into decimal text only for the types in its Int32
    /// list and reads other types as UTF-8.
    /// </summary>
    private byte[] EncodeIntMessage(MessageType type, Int32 data)
    {
        byte[] BTPacket1 = new byte[3]
        {
            (byte)FrameByte.Zero,
            (byte)FrameByte.Sixteen,
            (byte)FrameByte.Seventeen
        };
        BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)13));
        // Every branch, default included, writes the given type as a UInt16, so the listed cases
        // and any other type produce the same layout.
        switch (type)
        {
            case MessageType.ReqNewMessage:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.ReqNewMessage));
                break;
            case MessageType.ReqArchiveMessage:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.ReqArchiveMessage));
                break;
            case MessageType.ReqOutBoxMessage:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.ReqOutBoxMessage));
                break;
            case MessageType.DeleteMsg:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.DeleteMsg));
                break;
            case MessageType.SetAckMessage:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.SetAckMessage));
                break;
            case MessageType.DismissMessage:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.DismissMessage));
                break;
            case MessageType.SetDimmerStatus:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.SetDimmerStatus));
                break;
            case MessageType.ReqThreadMessageIDs:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.ReqThreadMessageIDs));
                break;
            case MessageType.ReqThreadMessage:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.ReqThreadMessage));
                break;
            case MessageType.ReqThreadMessageIDsArchive:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.ReqThreadMessageIDsArchive));
                break;
            case MessageType.ReqThreadMessageArchive:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.ReqThreadMessageArchive));
                break;
            case MessageType.ReqFleetLocStruct:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.ReqFleetLocStruct));
                break;
            case MessageType.ReqFleetLocStructArchive:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.ReqFleetLocStructArchive));
                break;
            case MessageType.ThreadMessageIDs:
            case MessageType.ThreadMessage:
            case MessageType.ThreadMessageIDsArchive:
            case MessageType.ThreadMessageArchive:
            case MessageType.FleetLocStruct:
            default:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)type));
                break;
        }
        // BitConverter.GetBytes on an Int32 yields 4 bytes, which is what the fixed length 13
        // assumes.
        BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes(data));
        return AppendCrc16(ref BTPacket1);
    }
    /// <summary>
    /// Same 13-byte layout as EncodeIntMessage but with an unsigned 32-bit payload.
    /// TryDecodeMessage reads the payload back as UInt32 only for SetCurrentOperator.
    /// </summary>
    private byte[] EncodeUIntMessage(MessageType type, uint data)
    {
        byte[] BTPacket1 = new byte[3]
        {
            (byte)FrameByte.Zero,
            (byte)FrameByte.Sixteen,
            (byte)FrameByte.Seventeen
        };
        BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)13));
        // As in EncodeIntMessage, the named cases and default all write the given type.
        switch (type)
        {
            case MessageType.SetCurrentOperator:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.SetCurrentOperator));
                break;
            case MessageType.ReqCompleteSingleFlightChecklist:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)MessageType.ReqCompleteSingleFlightChecklist));
                break;
            default:
                BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)type));
                break;
        }
        BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes(data));
        return AppendCrc16(ref BTPacket1);
    }
    /// <summary>
    /// Builds a 13-byte frame with an Int32 payload and no per-type switch, so every type gets the
    /// same layout.
    /// </summary>
    private byte[] EncodeIdMessage(MessageType type, int data)
    {
        byte[] BTPacket1 = new byte[3]
        {
            (byte)FrameByte.Zero,
            (byte)FrameByte.Sixteen,
            (byte)FrameByte.Seventeen
        };
        BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)13));
        BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)type));
        BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes(data));
        return AppendCrc16(ref BTPacket1);
    }
    /// <summary>
    /// Builds a 17-byte frame: 9 framing bytes plus two Int32 values, with data1 at offset 7 and
    /// data2 at offset 11. TryDecodeMessage has no two-integer case, so it returns these 8 bytes as
    /// UTF-8 text.
    /// </summary>
    private byte[] EncodeIntPairMessage(MessageType type, int data1, int data2)
    {
        byte[] BTPacket1 = new byte[3]
        {
            (byte)FrameByte.Zero,
            (byte)FrameByte.Sixteen,
            (byte)FrameByte.Seventeen
        };
        BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)17));
        BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes((UInt16)type));
        BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes(data1));
        BTPacket1 = ConcatBytes(BTPacket1, BitConverter.GetBytes(data2));

        return AppendCrc16(ref BTPacket1);
    }

    /// <summary>
    /// Checks and unpacks one complete frame. The buffer must hold exactly one frame, because its
    /// length must equal the declared length. On every false return, type is Unknown and data is
    /// empty.
    /// </summary>
    private bool TryDecodeMessage(byte[] BTPacket, out MessageType type, out string data)
    {
        type = MessageType.Unknown;
        UInt32 extra = 0;
        data = "";
        // 9 bytes is the smallest frame: header, length, type and CRC with no payload.
        if (BTPacket.Length < 9) return false;
        if (BTPacket[0] != 0x00) return false;
        if (BTPacket[1] != 0x10) return false;
        if (BTPacket[2] != 0x11) return false;
        // Len is the size of the whole frame, header and CRC included.
        UInt32 Len = BitConverter.ToUInt16(BTPacket, 3);
        // 0xFFFF marks the long form. The real length is in the next 4 bytes, and every later
        // offset moves by extra = 4.
        if (Len == 0xffff)
        {
            Len = BitConverter.ToUInt32(BTPacket, 5);
            extra = 4;
        }

        // A buffer with trailing bytes or only part of a frame fails here, before any CRC work.
        if (BTPacket.Length != Len) return false;
        if (!VerifyCrc16(ref BTPacket)) return false;
        try
        {
            // The enum cast does not validate the value. The try catches ToUInt16 reading past the
            // end, which happens when a long-form length of 9 or 10 matches the buffer.
            type = (MessageType)BitConverter.ToUInt16(BTPacket, 5 + (int)extra);
            if (type == 0) return false;
        }
        catch
        {
            return false;
        }
        // These types carry a 4-byte signed integer, returned as decimal text, so payload 2A 00 00
        // 00 gives "42". SetCurrentOperator is read as unsigned, so values above int.MaxValue stay
        // positive. All other types become UTF-8 text of Len - 9 - extra bytes, which leaves out
        // the 4 long-form length bytes.
        if (type == MessageType.ReqNewMessage || type == MessageType.ReqArchiveMessage || type == MessageType.ReqOutBoxMessage || type == MessageType.ReqStripRegister || type == MessageType.DeleteMsg || type == MessageType.SetAckMessage)
            data = BitConverter.ToInt32(BTPacket, 7 + (int)extra).ToString();
        else if (type == MessageType.SetCurrentOperator)
            data = BitConverter.ToUInt32(BTPacket, 7 + (int)extra).ToString();
        else
            data = utf8.GetString(BTPacket, 7 + (int)extra, (int)Len - (9 + (int)extra));
        return true;
    }
    /// <summary>
    /// Serializes theObject with XmlSerializer into an indented XML string with no declaration. The
    /// namespace and writer settings are created on first use and reused by later calls on the same
    /// instance. The method returns true whenever it returns: serializer errors propagate as
    /// exceptions, and a null theObject throws at GetType.
    /// </summary>
    internal bool TrySerializeToXml(object theObject, out string data)
    {
        if (namespaces == null)
        {
            namespaces = new XmlSerializerNamespaces();
            // Mapping the empty prefix to the empty namespace stops the serializer from adding its
            // default xsi and xsd namespace declarations.
            namespaces.Add("", "");
        }
        if (writerSettings == null)
        {
            writerSettings = new XmlWriterSettings();
            writerSettings.Indent = true;
            writerSettings.NewLineHandling = NewLineHandling.Entitize;
            writerSettings.OmitXmlDeclaration = true;
            writerSettings.Encoding = this.utf8;
        }
        // The serializer is built from the runtime type, so a derived object is written with its
        // own members.
        XmlSerializer XS = new XmlSerializer(theObject.GetType());
        StringBuilder SB = new StringBuilder();
        data = "";
        using (XmlWriter writer = XmlWriter.Create(SB, writerSettings))
        {
            XS.Serialize(writer, theObject, namespaces);
        }
        data = SB.ToString();
        return true;
    }
    /// <summary>
    /// theObject only supplies the runtime type for the serializer. Its contents are not read, and
    /// a new object is returned that the caller must cast. DTD processing is prohibited, so input
    /// containing a DOCTYPE throws instead of being parsed, and malformed XML also throws.
    /// </summary>
    private object DeserializeFromXml(object theObject, string data) // deserialize the XML data string into an object
    {
        object returnobj = null;
        XmlSerializer XS = new XmlSerializer(theObject.GetType());
        using (TextReader reader = new StringReader(data))
        using (XmlReader xmlReader = XmlReader.Create(reader, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit }))
        {
            returnobj = XS.Deserialize(xmlReader);
        }
        return returnobj;
    }
    /// <summary>
    /// Returns a new array two bytes longer that holds the packet followed by its CRC in
    /// BitConverter byte order. The array passed by ref is not reassigned.
    /// </summary>
    private byte[] AppendCrc16(ref byte[] BTPacket)
    {
        // A fresh calculator is used for each call, since AccumulateCrc overwrites its value
        // rather than extending it.
        Crc16Calculator crc16A = new Crc16Calculator();
        crc16A.Reset();
        crc16A.AccumulateCrc(BTPacket);
        byte[] chk = BitConverter.GetBytes(crc16A.Crc);
        byte[] tempBTPacket2 = new byte[BTPacket.Length + 2];
        Array.Copy(BTPacket, 0, tempBTPacket2, 0, BTPacket.Length);
        Array.Copy(chk, 0, tempBTPacket2, BTPacket.Length, chk.Length);
        return tempBTPacket2;
    }
    /// <summary>
    /// Treats the last two bytes as the stored CRC and recomputes the CRC over everything before
    /// them, the reverse of AppendCrc16. The array needs at least 2 bytes, and TryDecodeMessage has
    /// already required 9.
    /// </summary>
    private bool VerifyCrc16(ref byte[] BTPacket)
    {
        byte[] ValidChkSum = new byte[2];
        Array.Copy(BTPacket, BTPacket.Length - 2, ValidChkSum, 0, 2);
        byte[] tempBTPacket = new byte[(BTPacket.Length - 2)];
        Array.Copy(BTPacket, 0, tempBTPacket, 0, (BTPacket.Length - 2));
        Crc16Calculator crc16A = new Crc16Calculator();
        crc16A.Reset();
        crc16A.AccumulateCrc(tempBTPacket);
        ushort CRC = crc16A.Crc;
        if (BitConverter.ToUInt16(ValidChkSum, 0) != CRC)
            return false;
        return true;
    }

    /// <summary>
    /// Returns a new array holding x followed by y. When either is null, the other array is
    /// returned as the same instance rather than a copy, and two nulls give null.
    /// </summary>
    internal byte[] ConcatBytes(byte[] x, byte[] y)
    {
        if (x == null) return y;
        if (y == null) return x;
        byte[] z = new byte[x.Length + y.Length];
        System.Buffer.BlockCopy(x, 0, z, 0, x.Length);
        System.Buffer.BlockCopy(y, 0, z, x.Length, y.Length);
        return z;
    }
    /// <summary>
    /// Returns a new array one byte longer with y at the end. A null x gives a one-byte array.
    /// </summary>
    internal byte[] AppendByte(byte[] x, byte y)
    {
        if (x == null) return new byte[1] {y};
        byte[] z = new byte[x.Length + 1];
        System.Buffer.BlockCopy(x, 0, z, 0, x.Length);
        System.Buffer.BlockCopy(new byte[1] {y}, 0, z, x.Length, 1);
        return z;
    }

    /// <summary>
    /// Splits a receive buffer into frames while at least 9 bytes remain. It skips to the next 0x00
    /// and drops a start byte not followed by 10 11. It drops one byte when the declared size is
    /// below 9, and it stops when the declared frame is longer than the data. Each full frame goes
    /// to DispatchMessage, its type name is added to msgtype, and numFound counts it only when
    /// IsOutgoingMessage accepts it. The return value is the unread remainder, to be prepended to
    /// the next bytes received.
    /// </summary>
    internal byte[] ExtractMessages(byte[] packets, out bool anyFound, ref System.Threading.AutoResetEvent AREvent, out UInt32 numFound, out List<string> msgtype)
    {
        byte[] temppackets = new byte[] { };

        bool continuing = true;

        anyFound = false;
        byte[] tempbuff;
        numFound = 0;
        msgtype = new List<string>();
        try
        {
            // Null or empty input returns the empty array and reports no frames.
            if (packets == null || packets.Length == 0) return temppackets;

            while (continuing && packets.Length >= 9)
            {
                StringBuilder sb = new StringBuilder();
                // Each byte becomes a char with the same value (0 to 255), so the conversion back
                // below restores the bytes exactly. Bytes before the first 0x00 are then dropped
                // as noise.
                for (int i = 0; i < packets.Length; i++) sb.Append((char)packets[i]);

                while (sb.Length > 0 && sb[0] != 0x00) sb.Remove(0, 1);

                // When the 0x00 is not followed by 0x10 0x11, only that one byte is dropped and
                // the next pass searches again. Example: 00 00 10 11 loses its first 00 and is
                // then parsed from the second.
                bool badHeader = false;
                if (sb.Length > 1 && sb[1] != 0x10)
                {
                    sb.Remove(0, 1);
                    badHeader = true;
                }
                else if (sb.Length > 2 && sb[2] != 0x11)
                {
                    sb.Remove(0, 1);
                    badHeader = true;
                }

                packets = new byte[sb.Length];
                for (int i = 0; i < sb.Length; i++)
                    packets[i] = (byte)sb[i];

                if (!badHeader)
                {
                    // With fewer than 9 bytes after resync nothing is cut, and the loop condition
                    // ends the scan with these bytes as the remainder.
                    if ((packets.Length >= 9))
                    {
                        uint declaredSize = BitConverter.ToUInt16(packets, 3);
                        // The long-form marker is handled as in TryDecodeMessage. The UInt32 read
                        // needs bytes 5 to 8, which the 9-byte check guarantees.
                        if (declaredSize == 65535) declaredSize = BitConverter.ToUInt32(packets, 5);
                        // An impossible size means this 0x00 did not start a real frame, so one
                        // byte is dropped and the scan resumes. The int.MaxValue cap keeps the int
                        // cast below from turning negative.
                        if (declaredSize < 9 || declaredSize > int.MaxValue)
                        {
                            tempbuff = new byte[packets.Length - 1];
                            Array.Copy(packets, 1, tempbuff, 0, packets.Length - 1);
                            packets = tempbuff;
                            continue;
                        }
                        int packetsize = (int)declaredSize;
                        // The frame is incomplete, so the buffer is returned unchanged for the
                        // caller to extend with bytes that arrive later.
                        if (packets.Length < packetsize) break;

                        anyFound = true;
                        // The event is signalled once for each complete frame, before that frame
                        // is dispatched.
                        AREvent.Set();
                        // Dispatch runs on a new EventHub instance rather than on this one.
                        EventHub bts = new EventHub();
                        byte[] packettocheck = new byte[packetsize];
                        // Only the declared number of bytes is copied, so any following frame
                        // stays in the buffer.
                        Array.Copy(packets, packettocheck, packetsize);
                        MessageType Type = MessageType.Unknown;
                        bts.DispatchMessage(packettocheck, "", out Type);
                        msgtype.Add(Type.ToString());
                        if (IsOutgoingMessage(Type))
                        {
                            numFound++;
                        }
                        // The dispatched frame is cut from the front, and the loop looks for the
                        // next one.
                        tempbuff = new byte[(packets.Length - packetsize)];
                        Array.Copy(packets, packetsize, tempbuff, 0, (packets.Length - packetsize));
                        packets = tempbuff;
                    }
                }
            }

            return packets;
        }
        catch
        {
            // Any exception, including one thrown from DispatchMessage, discards the whole buffer.
            // Frames already dispatched in this call stay dispatched.
            return temppackets;
        }
    }

    /// <summary>
    /// Shared UTF-8 encoder for payload text and for the XML writer settings. With this
    /// constructor, GetBytes writes no byte-order mark, and GetString replaces invalid sequences
    /// with U+FFFD instead of throwing.
    /// </summary>
    private System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();

    private static bool legacyFlag = false;
    private static string defaultText = "";

    /// <summary>
    /// Callback signatures, each taking either one object of the named payload class or a plain
    /// value.
    /// </summary>
    public delegate void FFStatesChangeHandler(mirivel.BluetoothMessageClasses.FFStatesChange stateschange);
    public delegate void FrontPanelStatusHandler(mirivel.BluetoothMessageClasses.FrontPanelStatus theStatus);
    public delegate void Callback();
    public delegate void MessageIDHandler(int value);
    public delegate void BoolHandler(bool value);
    public delegate void AddressBookHandler(mirivel.WS.FullAddressBook theAddressBook);
    public delegate void PreprogrammedMessagesHandler(List<string> messages);
    public delegate void AllMessageCountsHandler(mirivel.BluetoothMessageClasses.AllMessageCounts theMessageCounts);
    public delegate void TrackerInfoHandler(mirivel.BluetoothMessageClasses.TrackerInfo theTrackerInfo);
    public delegate void MessageIDsHandler(mirivel.BluetoothMessageClasses.MessageIDs theMessageIDs);
    public delegate void ThreadMessageIDsHandler(mirivel.BluetoothMessageClasses.ThreadMessageIDs theMessageIDs);
    public delegate void MessageStrHandler(mirivel.Messaging.MessageStr theMessage);
    public delegate void MessageListHandler(mirivel.BluetoothMessageClasses.MessageList theMessageList);
    public delegate void LongHandler(long value);
    public delegate void FleetAssetHashHandler(mirivel.BluetoothMessageClasses.FleetAssetHash theFleetAssetHash);
    public delegate void IntCallback(int value);
    public delegate void StripDetailHandler(mirivel.BluetoothMessageClasses.SingleStripDetail theSRDetail);
    public delegate void StripDetailListHandler(List<mirivel.BluetoothMessageClasses.SingleStripDetail> theSRList);
    public delegate void BasicGPSLatLongHandler(mirivel.BluetoothMessageClasses.BasicGPSLatLong theBasicGPSLatLong);
    public delegate void ExtSerialDataHandler(mirivel.WebPacket.ExtSerialDataStr theExtSerialDataStr);
    public delegate void FleetHandler(mirivel.WS.Fleet theFleetLocStruct);
    public delegate void OperatorsHandler(mirivel.WS.Operators theOperatorsList);
    public delegate void OperatorHandler(mirivel.WS.OperatorStr theCurrentOperatorStr);
    public delegate void MyLocationHandler(mirivel.BluetoothMessageClasses.MyLocation theMyLocation);
    public delegate void AssetLocationHandler(mirivel.BluetoothMessageClasses.AssetLocation theAssetLocation);
    public delegate void BoolCallback(bool battOK);
    public delegate void MarkPosLocationHandler(mirivel.BluetoothMessageClasses.MarkPosLocation theMarkPosLocation);
    public delegate void MetarStationHandler(mirivel.WS.MetarStation theMetar);
    public delegate void MetarStationListHandler(List<mirivel.WS.MetarStation> theMetarlist);
    public delegate void FlightCheckListSyncHandler(mirivel.WS.FlightCheckListSync theFCLSync);
    public delegate void FlightCheckListSyncExHandler(mirivel.WS.FlightCheckListSyncEx theFCLSync);
    public delegate void DimmerHandler(mirivel.BluetoothMessageClasses.Dimmer theDimmer);
    public delegate void ChecklistIDsHandler(List<UInt32> theCompletedFCLChanges);
    public delegate void WeightAndBalanceHashesHandler(mirivel.BluetoothMessageClasses.WeightAndBalanceHashes hashes);
    public delegate void WeightAndBalanceTemplateHandler(mirivel.WS.WeightAndBalanceTemplate config);
    public delegate void DstHandler(mirivel.WS.Dst dst);
    public delegate void MetarSlCallback(mirivel.WS.METARSL metarList);
    public delegate void CommandHandler(mirivel.BluetoothMessageClasses.brabeVikCommand BrabeVikCmdResponse);
    public delegate void AlertSubscribersHandler(mirivel.WS.AlertSubscribersList alertSubscribers);
    public delegate void WirelessBeaconsHandler(mirivel.WS.WirelessBeaconsList wBeaconList);
    public delegate void SatCallHandler(mirivel.BluetoothMessageClasses.SatCall satcall);
    public delegate void ExpandedPreProgrammedListHandler(mirivel.WS.ExpandedPreProgrammedList expandedPreProgrammedList);
}

/// <summary>
/// Bitwise CRC-16 that processes each byte least significant bit first, starting from 0 with no
/// final XOR and using 33800 (0x8408) as the feedback constant. AccumulateCrc starts from 0 rather
/// than from Crc, so each call gives the CRC of that array alone, and a frame must be passed as one
/// array. Example: the single byte 01 gives 0x1189.
/// </summary>
internal class Crc16Calculator
{
    private UInt16 m_value = 0;
    public ushort Crc
    {
        get { return m_value; }
    }
    public Crc16Calculator()
    {
        this.m_value = 0;
    }

    public virtual void AccumulateCrc(byte[] bytes)
    {
        ushort num = 0;
        int len = bytes.Length;
        for (int i = 0; i < len; i++)
        {
            // The byte enters the low 8 bits, and the eight shifts below move it out one bit at a
            // time.
            num = (ushort)((int)num ^ bytes[i]);
            for (int k = 0; k < 8; k++)
            {
                // When the bit shifted out is 1, the constant is XORed in after the shift.
                if (((int)num & 1) != 0)
                {
                    num = (ushort)((int)num >> 1);
                    num = (ushort)((int)num ^ 33800);
                }
                else
                {
                    num = (ushort)((int)num >> 1);
                }
            }
        }
        this.m_value = num;
    }

    public virtual void Reset()
    {
        this.m_value = 0;
    }
}

/// <summary>
/// Table-driven CRC-16 that processes bits most significant first with polynomial 0x1021, starting
/// from 0 with no final XOR. Its bit order differs from Crc16Calculator, so the two give different
/// values for the same data: the byte 01 gives 0x1021 here and 0x1189 there. The 256-entry table is
/// rebuilt on every call.
/// </summary>
internal static class Crc16Table
{
    const ushort polynomial = 0x1021;

    internal static ushort ComputeCrc16(byte[] bytes)
    {
        ushort[] table = new ushort[256];
        ushort value;
        ushort temp;
        for (int i = 0; i < table.Length; ++i)
        {
            value = 0;
            // Each entry is the CRC of byte i placed in the high 8 bits, built by eight
            // shift-and-XOR steps.
            temp = (ushort)(i << 8);
            for (int j = 0; j < 8; ++j)
            {
                if (((value ^ temp) & 0x8000) != 0)
                    value = (ushort)((value << 1) ^ polynomial);
                else
                    value <<= 1;
                temp <<= 1;
            }
            table[i] = value;
        }

        ushort crc = 0;
        for (int i = 0; i < bytes.Length; ++i)
        {
            // The top byte of the running CRC, XORed with the next input byte, picks the table
            // entry, which stands in for eight bitwise steps.
            byte index = (byte)(((crc >> 8) ^ bytes[i]) & 0xff);
            crc = (ushort)((crc << 8) ^ table[index]);
        }
        return crc;
    }
}
