/*
 * Declares payload types that XmlSerializer turns into XML and back. They are nested types
 * covering tracker identity, front-panel and satellite-call status, message counts, IDs and
 * bundles, stored hashes, locations, device info and command queues. Each type holds only public
 * fields and no logic, so each field name becomes an element name and renaming a field changes the
 * XML. Nullable fields let a sender leave out a value instead of sending zero or false. Some types
 * contain others: FrontPanelStatus holds SatDetails, which holds two SatCall values.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using mirivel.WS;

namespace mirivel {

	/// <summary>
	/// Has no members of its own and only scopes the nested types, which callers name as
	/// BluetoothMessageClasses.TrackerInfo and so on.
	/// </summary>
	public class BluetoothMessageClasses {

	
		[XmlRoot("TrackerInfo")]
		public class TrackerInfo {
			public string SoftwareVersion, HardwareVersion, DeviceName;
			public WebPacket.TrackerAssetTypeEnum Type;
			public bool mirivelAdmin, FleetAdmin, LocalAdmin;
			public int ProtocolVersion;
			public bool IridiumVoice;
		}

	
		#region Front Panel Messages

	
		/// <summary>
		/// XmlSerializer writes enum values by member name, so renaming a member here or in the
		/// other enums changes the XML text that both ends must agree on.
		/// </summary>
		public enum SatVoiceState {
			VoiceNotAvailable,
			VoiceBusy,
			VoiceCallReqQueued,
			VoiceDialing,
			VoiceCallActive,
			VoiceCallFailed,
			VoiceDropped,
			VoiceHungUp,
			VoiceReqHangup,
			VoiceAlreadyHungUp,
			VoiceCallFailedEmergencyOnly
		}

	
		public enum SatState {
			Unknown,
			Off,
			Initialising,
			AcquiringSync,
			Idle,
			SBD,
			Voice,
			SBDRing,
			VoiceRing,
			TrafficManagement
		}

		[XmlRoot("SatDetails")]
		public class SatDetails {
			public bool SimOK;
			public int SigLevel;
			/// <summary>
			/// Nullable, so a missing availability reading can be told apart from zero.
			/// </summary>
			public int? Availability;
			public SatState State;
			public string LastResult;
			public bool CallFailed;
			public int MicVolume;
			public int SpeakerVolume;

			/// <summary>
			/// Call and LastCall have the same type, and XmlSerializer leaves out a null reference
			/// field, so either one may be absent from the XML.
			/// </summary>
			public SatCall Call;
			public SatCall LastCall;
		}

		[XmlRoot("SatCall")]
		public class SatCall {
			public SatVoiceState VoiceState;
			public string CustomNumber;
			public GenericMessageItem Entry;
			public int CallDuration;
			public DateTime? CallStartTime;
			public DateTime? DialAttemptTime;
		}

	
		public enum FFStates {
			Off,
			On,
			SwitchingON,
			SwitchingOFF,
			Switching,
			FailedOn,
			FailedOff,
			Radius,
			Unknown
		}

	
		public enum FFStatesChange {
			Busy,
			Deactivating,
			Activating,
			DeactivatingToRadius, 
			DeactivatedRadius, 
			AlreadyActive,
			AlreadyDeactive,
			NoSubscribers,
			Activated,
			Deactivated,
			FailedActivation,
			FailedDeactivation
		}

		/// <summary>
		/// Has no XmlRoot, so when it is serialized on its own the root element takes the class
		/// name.
		/// </summary>
		public class FFStateChangeResponse {
			public FFStatesChange Result;
		}

	
		[XmlRoot("FrontPanelStatus")]
		public class FrontPanelStatus {

	
			public FrontPanelStructures.SatStatus SatLed;
			public FrontPanelStructures.CellularConnectivityType CellLed;
			public FrontPanelStructures.GPSLedType GPSLed;
			public FrontPanelStructures.StatusType DataLed;
			public FrontPanelStructures.MessageStatusType MsgLed;
			public FrontPanelStructures.ButtonStatusType EmergBtn;
			public FrontPanelStructures.ButtonStatusType MarkPosBtn;
			public FrontPanelStructures.ButtonStatusType ImOKBtn;
			public int SatQueue;
			public int CellQueue;
			public int CellSent;
			public int SatSent;
			/// <summary>
			/// The plain int counters above always carry a number, but this field and the nullable
			/// fields below can hold no value at all.
			/// </summary>
			public int? LastSendTime;
			public string LastSendMethod;
			public bool? OKToShutdown;
			public FFStates ManualFFState;
			public FFStates AutoFFState;
			public DateTime? ManualFFStateTime, AutoFFStateTime;
			public string FFRadiusLocation;
			public float? FFRadiusLat, FFRadiusLon;
			public SatDetails SatInfo;
		}
		#endregion

	
		#region SBD Message Classes
		#region Messages

	
		[XmlRoot("AllMessageCounts")]
		public class AllMessageCounts {
			public int NewMessageCount;
			public int ArchiveCount;
			public int OutBoxCount;
		}

	
		[XmlRoot("MessageID")]
		public class MessageID {
			public int MsgID;
		}

	
		[XmlRoot("MessageIDs")]
		public class MessageIDs {
			public List<int> MessageIDList;
		}

	
		/// <summary>
		/// Uses the same root name as MessageIDs, so the XML root alone does not show which type it
		/// is, and the reader must choose the type to deserialize from context.
		/// </summary>
		[XmlRoot("MessageIDs")]
		public class ThreadMessageIDs {
			public int MessageID;
			public List<int> MessageIDList;
		}

	
		[XmlRoot("MessageResponse")]
		public class MessageResponse {
			public int ID;
			public string Response;
			public DateTime LocalUTCTime;
		}

	
		[XmlRoot("CreatedMessage")]
		public class CreatedMessage {
			public UInt16 FinalDest;
			public string Message;
			public DateTime LocalUTCTime;
			public string Creator;
			public WebPacket.MessageType Type;
			public WebPacket.MessageDestination MessageDestination;
			public string DestinationDetail, DestinationName, FullDetailResponse;

			public int? TemplateID, ConfigID;
			public string FileName;
			public bool? Uploaded;

			public string SubmitResponse, SubmitResponseSummary;
			public DateTime? SubmitTime;
			public bool? Error;
			public string ErrorMsg;
			public DateTime? ErrorTime;

			public CompleteTemplates LinkedTemplate;
		}

		#region Strip Functions

	
		[XmlRoot("StripRegisterHash")]
		public class StripRegisterHash {
			public Int64 Hash;
		}

	
		[XmlRoot("StripRegisterCount")]
		public class StripRegisterCount {
			public int Count;
		}

	
		[XmlRoot("AddressBookHash")]
		public class AddressBookHash {
			public Int64 Hash;
		}

	
		[XmlRoot("OperatorsHash")]
		public class OperatorsHash {
			public Int64 Hash;
		}

	
		[XmlRoot("PPMHash")]
		public class PPMHash {
			public Int64 Hash;
		}

	
		[XmlRoot("DeviceID")]
		public class DeviceID {
			public int DevID;
		}

	
		[XmlRoot("SingleStripDetail")]
		public class SingleStripDetail {
			public int StripIndex;
			public DStr Strip;
		}

	
		[XmlRoot("BasicGPSLatLong")]
		public class BasicGPSLatLong {
			public float Lat;
			public float Lon;
			public bool Lock;
		}
		#endregion

	
		[XmlRoot("FleetAssetHash")]
		public class FleetAssetHash {
			public Int64 Hash;
		}

	
		[XmlRoot("MyLocation")]
		public class MyLocation {
			public DStr Location;
			public float DistNM;
			public float Lat;
			public float Long;
			public string Cardinal;
			public float? AltM;
			public int? TrackDeg;
			public int? Bearing;
			public float? GsK;
			public System.DateTime Time;
			
			public WebPacket.EventCodes CurrEvent;
			public DateTime? ATD;
			public DateTime? OTG;
		}


	
		/// <summary>
		/// Uses the same MyLocation root name as the class above although its fields differ, so
		/// here too the target type must be known before deserializing.
		/// </summary>
		[XmlRoot("MyLocation")]
		public class AssetLocation {
			public LocStr Location;
			public int MessageID;
		}
		#endregion

	
		[XmlRoot("MarkPosLocation")]
		public class MarkPosLocation {

			public double Latitude, Longitude;
			public uint? TripID;
			public ushort? SequenceNumber;
			public DateTime? EventTime, ResponseTime;
			public string Details;

			/// <summary>
			/// XmlSerializer writes byte arrays as Base64 text, so AttachmentData and ImageData
			/// grow by about a third in the XML.
			/// </summary>
			public byte[] AttachmentData;
			public uint? MaxAttachmentSize;

			public byte[] ImageData;
		}

	
		[XmlRoot("Dimmer")]
		public class Dimmer {
			public bool? Locked;
			public string Method;
			public int Value;
		}

	
		[XmlRoot("BTDeviceInfo")]
		public class BTDeviceInfo {
			public string ID, Manufacturer, Type, Model, Platform, OSVersion;
			public int ResolutionX, ResolutionY, DPI;
			public float ScreenHeight, ScreenWidth;
			public string MainAppVersion, PortableAppVersion;
			public string MACAddress, BTDeviceUID;
			public string Account, Password;
			public List<BTDevInfoExtra> ExtraInfo;
		}
	
		/// <summary>
		/// XmlRoot names the element only when this type is the document root; as items of
		/// BTDeviceInfo.ExtraInfo, the elements are named after the type.
		/// </summary>
		[XmlRoot("BTDeviceInfoExtra")]
		public class BTDevInfoExtra {
			public string name;
			public string value;
		}

	
		[XmlRoot("WeightAndBalanceHashes")]
		public class WeightAndBalanceHashes {
			public Int64 MainHash;
			/// <summary>
			/// MainHash always has a value, while the other two may be null.
			/// </summary>
			public Int64? ConfigHash;
			public Int64? HTMLHash;
		}

	
		[XmlRoot("SyncTemplateResult")]
		public class SyncTemplateResult {
			
			public uint TripID;
			
			public ushort SeqNumber;
			
			public DateTime CompletionTime;

			/// <summary>
			/// TemplateID and ConfigID are plain ints here, while CreatedMessage holds fields with
			/// the same names as nullable.
			/// </summary>
			public int TemplateID, ConfigID;
			public string ManifestData, ManifestDataSummary;
			public int? LocalMessageID;
		}
		#endregion

	
		#region Message Bundles

	
		[XmlRoot("MessageBundle")]
		public class MessageBundle {
			public Messaging.MessageStr Message;

			/// <summary>
			/// Each bool flag sits next to the field it describes, and nothing in this class links
			/// them, so a sender sets PrevMessageExists and HasAssetLocation to match whether
			/// PrevMessage and AssetLoc are filled.
			/// </summary>
			public bool PrevMessageExists;
			public Messaging.MessageStr PrevMessage;

			public bool HasAssetLocation;
			public AssetLocation AssetLoc;
		}

	
		[XmlRoot("MessageList")]
		public class MessageList {
			public List<MessageBundle> Messages;
		}
		#endregion

	
		#region Command Queueing

	
		[XmlRoot("CmdReqBundle")]
		public class CmdReqBundle {
			/// <summary>
			/// Command requests go out as bare ushort codes, and responses come back as CmdResp
			/// pairs of a ushort type and a string.
			/// </summary>
			public List<ushort> CmdReqs;
		}

	
		[XmlRoot("CmdResp")]
		public class CmdResp {
			public ushort RespType;
			public string Resp;
		}

	
		[XmlRoot("CmdResponseBundle")]
		public class CmdResponseBundle {
			public List<CmdResp> CmdResponse;
		}

	
		[XmlRoot("brabeVikCommand")]
		public class brabeVikCommand {
			public string User;
			public string Password;
			public int UID;
			public DateTime CommandTime;
			public string Command;
			public string Response;

		}
		#endregion
	}
}
