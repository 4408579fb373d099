using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace mirivel
{
    public class WebPacket
    {
        UTF8Encoding utf8Encoding = new UTF8Encoding();

        public enum ExtSerialDataType
        {
            Null = 0,
            Reset = 1,
            StdWayPoint = 2,
            BasicWayPoint = 3,
            /// <summary>
            /// 130 and 131 are 2 and 3 with the 0x80 bit set, marking the waypoint variant carrying
            /// additional data.
            /// </summary>
            StdWayPointAndAdditional = 130,
            BasicWayPointAndAdditional = 131,
        };

        [XmlRoot("ExtSerialDataStr")]
        public struct ExtSerialDataStr
        {
            //Packet Type
            public ExtSerialDataType Type;
            /// <summary>
            /// Nullable so a packet without a position can be told apart from a zero coordinate.
            /// </summary>
            public float? WayPointLat;

            public float? WayPointLong;
            public string WayPointName;
            public int WayPointSequence;
            public DateTime WayPointTime;
            public int PacketSequenceNumber;

            public bool New;
        };



        public enum MotionDataType : byte
        {
            MaxMagnitude = 0,
            MaxMagnitudeAnd3Axis = 1,
            MaxMagnitudeAnd3AxisAndMinZ = 2,
            MaxMagnitudeAnd3AxisAndMinZFlight = 3
        };

        [XmlRoot("MotionStr")]
        public struct MotionStr
        {
            public int TickTime;        //Time packet was sent
            public float? AccelX;        //Accelerometer value X in G
            public float? AccelY;        //Accelerometer value Y in G
            public float? AccelZ;        //Accelerometer value Z in G
            public float? AccelMag;      //Accelerometer value Mag in G
            public float? GyroX;        //Gyroscope value X in G
            public float? GyroY;        //Gyroscope value Y in G
            public float? GyroZ;        //Gyroscope value Z in G
            public float? GyroMag;      //Gyroscope value Mag in G
            public int? Temp;        //Accelerometer/Gyroscope Temperature in Fahrenheit
            public bool AccelerationOverThreshold;
            public bool GyroOverThreshold;
            public bool AccelerationOverThresholdX;
            public bool AccelerationOverThresholdY;
            public bool AccelerationOverThresholdZ;
        };


        public class MessageDest
        {
            /// <summary>
            /// Together with DeviceID this identifies the destination list; the XML payload sits in
            /// the nested Data class.
            /// </summary>
            public UInt64 MD5Hash;
            public UInt16 DeviceID;

            public class Data
            {
                /// <summary>
                /// The XmlArray and XmlArrayItem names set the element names used when this list is
                /// serialized, so renaming them changes the XML.
                /// </summary>
                [XmlArray("devices")]
                [XmlArrayItem("device", typeof(MessageDestDeviceItem))]
                public List<MessageDestDeviceItem> devices;

                [XmlArray("sms")]
                [XmlArrayItem("contact", typeof(MessageDestSmsItem))]
                public List<MessageDestSmsItem> sms;

                [XmlArray("voice")]
                [XmlArrayItem("contact", typeof(MessageDestVoiceItem))]
                public List<MessageDestVoiceItem> voice;

                [XmlArray("email")]
                [XmlArrayItem("contact", typeof(MessageDestEmailItem))]
                public List<MessageDestEmailItem> email;
            }

        }

        public class MessageDestDeviceItem
        {
            public string id;
            public string fleetgroup;
            public string fleet;
            public string name;
        };

        public class MessageDestSmsItem
        {
            public string id;
            public string name;
            public string sms;
        };

        public class MessageDestVoiceItem
        {
            public string id;
            public string name;
            public string phone;
        };

        public class MessageDestEmailItem
        {
            public string id;
            public string name;
            public string email;
        };

        public class GenericMessageItem
        {
            public ushort? id;
            public string name;
            public string detail;
            public string detail2;
        }

        public class PreProgrammedMessagesClass
        {
            public UInt64 MD5Hash;
            public UInt16 DeviceID;

            public class Data
            {
                [XmlArray("messages")]
                [XmlArrayItem("message", typeof(PreProgrammedMessageItem))]
                public List<PreProgrammedMessageItem> Message;
            }
        }

        public class PreProgrammedMessageItem
        {
            public int Index;
            public string Message;
        }

        //Means of Transport for Message Destinations
        public enum MessageDestination
        {
            Website = 0x00,
            OtherTracker = 0x01,
            Email = 0x02,
            SMS = 0x04,
            Voice = 0x08,
        }

        //Messages that can be returned from the Website
        public enum MessageType
        {
            ReqAck = 1,        //Message Requesting an Acknowledgement
            ReqYesNo = 2,        //Message Request +Yes -No
            ReqComment = 3,        //Message Request Comments
            TripManifest = 4,        //Message Request Trip Manifest {Slot 6}
            Dismiss = 5,        //Message Request to dismiss the Warning message without sending a reply.
            DeviceStatus = 6,        //Message Request to turn devices status on {13 Standard + lat, long}
            DeviceStatusPublic = 7,        //Message Request to turn devices status on {19 Bytes with ID in clear}
            ReqGrossWeight = 10,        //Message Request operator to enter weight

            //Same as above for web based canned text from web (TCP/IP)
            //! These must ALL have 100 added to them, so 101 is WebsiteAck, 102 is EmergencyWebsiteAck, etc.
            StandardReply = 100,        //Standard {Slot 6}
            MarkPosDevOrig = 101,        //Website Ack of user message + Force self poll + Special Origin Bit Set {13 Standard + lat, long}
            WebsiteAck = 102,        //Message Requesting an Acknowledgement
            EmergencyWebsiteAck = 103,        //Message Requesting an Emergency Acknowledgement
            AdminMsg = 104,        //The contents are to be displayed in an 'administration hyperlink; overlay, dismissable by the user
            WSAdminMsg = 105,        //The contents are to be displayed in an 'administration hyperlink; overlay, dismissable by the user
            //+ force push on all applications.
            ManualDestination = 106,        //The contents are a file to go to user.
            StandardReplyWithAttachment = 107,        //Standard {Slot 6}
            ManualDestinationWithAttachment = 108,        //The contents are a file to go to user.
            MarkPosDevOrigAdvanced = 109,        //EXTENDED POLLING ONLY: read subsequent flags.

            InitGrossWeight = 50,        //Message Request operator to enter weight
            USSDReq = 51,        //USSD Request, part after the *******
            USSDResp = 52,        //USSD Return, return text.
            SMSReq = 53,        //SMS Request
            SMSResp = 54,        //SMS Return, return text.
            RS232TX = 55,        //Serial Port Transmit Data
            RS232RX = 56,        //Serial Port Transmit Data

            EmailAlert = 60,        //An email should be send to the configured of the asset - This would also generate a id=102 for all destinations.
            TxtAlert = 61,        //An text message should be send to the configured of the asset - This would also generate a id=102 for all destinations.
            EmailAndTxtAlert = 62,        //An text message/and email should be send to the configured of the asset - This would also generate a id=102 for all destinations.
            AssetLocationReq = 63,        //The asset should forces a self poll.
            AssetLocation = 64,        //This is a reply from the asset asking for it's positions
            NewBluetoothMAC = 65,        //Correspond to program update of BlueTooth MAC Address.
            MetarReq = 66,        //inform the tracker that a flightplan should be stored
            Metar = 67,        //inform the tracker that it should pull its stored flightplans from RAM
            SyncTemplateResult = 68,        //Are you there?
            /// <summary>
            /// Codes above 128 are replicated to other devices, so new local codes must stay below
            /// it.
            /// </summary>
            AdditionalDestination = 128,        //Any thing ID > 128 is also replicated to other URL Spec Devices
        };

        //TCPX Enums
        public enum TrackerAssetTypeEnum
        {
            /// <summary>
            /// Values are not in declaration order; Helicopter is 4 and Boat is 2, so keep the
            /// explicit numbers.
            /// </summary>
            Plane = 0,
            Vehicle = 1,
            Helicopter = 4,
            Boat = 2,
            Digger = 3,
        };

        //Event Codes
        public enum EventCodes
        {
            //Results/Replies
            OK = 0xFF,    //Simple OK
            FAIL = 0xFE,    //Simple Fail

			//Transactional
			BatteryOnFlush = 0x08, //Flush Old Geofence Stuff when going from aircraft to battery!

			FormCompleted = 120,

            //Movement Related
            StartUp = 0x01,    //Motion/GPS turned on and moving over X threshold+
            Enroute = 0x03,    //Unused now - will FF off GroundTanker - autoset on™ flight of more than N miles outside Aviation Zone.
            Approach = 0x04,    //Unused now - will FF off GroundTanker - autoset in aviation zone, from northbound zone crossing where flagFlightFollow is set.
            HeadingChanged = 0x09,    //GPS Heading Changed beyond threshold.
            ShutDown = 0x06,    //Button Push+StartUp Flight Timer or OverWind final landing button push completion.
            VerifiedLanded = 0x07,    //Verify safe landing OverWind
            Ident = 0x0A,    //Generates an Ident packet regardless of most settings.
            DeviceBoot = 0x00,    //generic boot packet {Also used for 1 Time Reset Packet}
            TakeOff = 0x02,    //Generic launch event in cases where it's not clear which event that should be reported with. (F1CommandSPTakeOff)
            Landing = 0x05,    //Generic land event in cases where it's not clear which event that should be reported with. (F1CommandSPLanding)
            StoppedMoving = 0x0B,    //Reported when the asset stops moving for X time.

            //Physical Inputs
            EventIN3_ON = 0x0D,    //Input 3 went true.
            EventIN3_OFF = 0x0E,    //Input 3 went false.

            //SysUpdates
            IridiumTestPacket = 0x0F,    //Starts the RF test of the Iridium Module
            EventIN1_ON = 0x010,    //Input 1 went true.
            EventIN1_OFF = 0x011,    //Input 1 went false.
            EventIN2_ON = 0x012,    //Input 2 went true.
            EventIN2_OFF = 0x013,    //Input 2 went false.

            //General Tracker Support Event Codes
            Emergency = 0x014,    //Operator has pressed the Panic button in the Tracker.
            ImOK = 0x015,    //Operator has pressed the ImOK button, turning off Interval Mode if it had been set.
            FFLandedOK = 0x016,    //Operator has pressed the Landed OK button, turning off flight following.

            //Physical Inputs V2
            EventIN4_ON = 0x017,    //Input 4 went true.
            EventIN4_OFF = 0x018,    //Input 4 went false.

            //Zen Related Event Codes
            AcellEmergencyXceedThresh = 0x19,   //Acceleration Emergency Threshold Exceeded
            ExceedMaxContPower = 0x1C,    //Continous Power Limit Exceeded
            OilPressureEmergency = 0x1D,    //Oil Pressure Emergency
            GyroEmergency = 0x1E,    //Pitch, Roll or Vertical Speed Outside Safe Window
            GeneratorFailureEmergency = 0x1F,    //Generator Failure Emergency
            EngineFailureEmergency = 0x20,	 //Engine Failure Emergency
            OverTorqueEmergency = 0x21,    //Engines Generating Too Much Torque
            RapidDescentEngRunning = 0x22, //Rapid Uncommanded Descent Detected While Engine Operational
            RapidDescentEngFailure = 0x23,	 //Rapid Uncommanded Descent Detected While Engine Failure Mode
            EnrouteIdle = 0x24, //Enroute Idle
            EnrouteActive = 0x25, //Enroute Active
            EnrouteHovering = 0x26, //Enroute Hover

            BatteryOn = 0x27,	//Normal Startup, with Battery
            BatteryOnAircraft = 0x28,	//Normal Startup with Helicaopter
            SteepPowerDescent = 0x29,	//Steep Power Descent Warning
            HeliGroundContact = 0x2A,	//The helo has sensed ground vibration
            BeginHovering = 0x2B, // Should be dealt the same way as EnrouteHovering(0x26), but shouldnt generate data at 30s
            GeneratorFailureSilent = 0x2C,	 //Generator Failure Silent Detect (Battery Power Jet Assist Only)
            GeneratorBackOnline = 0x2D,	//Generator Back Online Silent Detect (Aircraft Started)
            EngineFailureSilent = 0x2E,	//Engine Failure Silent Detect (Battery Power Jet Assist Only)
            EngineFailureRight = 0x2F, //Right Engine failed
            EngineFailureRightSilent = 0x30, //Right Engine failed
            EngineBackOnline = 0x31,	 //Engine Back Online Silent Detect (Aircraft Started)

            //Flight Following Specific Codes
            ManualFlightFollowingStart = 60,
            ManualFlightFollowingStop = 61,

            //Extended Verbose Data Mode
            EmbeddedDataPacket = 70,

            //Physical Inputs Now V3
            EventIN5_ON = 0x4E,    //Input 5 went true.
            EventIN5_OFF = 0x4F,    //Input 5 went false.

            //Fences
            CrossedGeofenceBoundary = 0x5A,    //Operator/Asset crossed an inner boundary - holdoff application.
            EnteredGeofenceRegion = 0x5B,    //Operator has entered the asset's permitted Area
            ExitedGeofenceRegion = 0x5C,    //Operator has left the asset's permitted Area

            //Routes
            EnteredFlightRouteRegion = 0x5D,    //Operator has entered the asset's permitted Area
            ExitedFlightRouteRegion = 0x5E,    //Operator has left the asset's permitted Area

		// New 28 May 2013 for TCPX
			RotorBrakeOff = 100,
			RotorBrakeOn,
			DropStart,
			DropStop,

			LoadSettled,
			DoorClose,
			Fill,
			StopHovering,
			Winch,
			DropSummary
        };
    }
}
