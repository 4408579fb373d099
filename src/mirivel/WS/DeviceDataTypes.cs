/*
 * Plain classes that XmlSerializer fills from the Device service's SOAP responses. Each is tagged
 * with the service namespace through XmlType and exposes public read-write properties, which the
 * serializer matches to child elements by name. Several containers pair a long Hash with an array
 * of items, and nested arrays form trees, such as templates that hold submission history or alert
 * subscriptions that hold subscribers. The client's Get operations return these containers; for
 * example, GetForms yields a WeightAndBalanceTemplate and GetWirelessBeacons a
 * WirelessBeaconsList.
 */
namespace mirivel.WS {
    using System.Xml.Serialization;

    /// <summary>
    /// Data types of the Device service that the app reads. Each carries the members that the app
    /// and the tracker messages use; the types that appear only in operation signatures are empty.
    /// </summary>
    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class FullAddressBook {
        /// <summary>
        /// A value-type property such as this long stays 0 when its element is missing, so a hash
        /// of 0 cannot be told apart from an absent one.
        /// </summary>
        public long Hash { get; set; }
        /// <summary>
        /// An array property stays null when the response has no such element, and becomes an empty
        /// array only when the element is present but has no children, so readers must test for
        /// null before iterating.
        /// </summary>
        public MessageAddressesStr[] AddressBook { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class METARSL {
        public long Hash { get; set; }
        public string Source { get; set; }
        /// <summary>
        /// The property is not nullable, so it stays at DateTime.MinValue when the element is
        /// missing.
        /// </summary>
        public System.DateTime StationSourceListTime { get; set; }
        public MetarStation[] MetarList { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class MetarStation {
        public int Ind { get; set; }
        public string ICAO { get; set; }
        public string IATA { get; set; }
        public string Loc { get; set; }
        public string Country { get; set; }
        public string State { get; set; }
        /// <summary>
        /// Coordinates are double here, while the client's RegisterNewCellularConnection takes
        /// float? Lat and Lon; narrowing a double to float keeps only about seven significant
        /// digits.
        /// </summary>
        public double Lat { get; set; }
        public double Lon { get; set; }
        public string Synop { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class WeightAndBalanceTemplate {
        public long Hash { get; set; }
        public CompleteTemplates[] Template { get; set; }
    }

    /// <summary>
    /// One form template: its configuration, the draft the user saved and what the server said
    /// about the last submissions.
    /// </summary>
    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class CompleteTemplates {
        public TemplateConfig Config { get; set; }
        public string DraftSave { get; set; }
        public string DraftSaveShort { get; set; }
        public string LastSubmitted { get; set; }
        public string LastSubmittedShort { get; set; }
        public SubmittedTemplates[] SubmittedHistory { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class TemplateConfig {
        public int ManifestTemplateID { get; set; }
        public int ConfigID { get; set; }
        public string Name { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class SubmittedTemplates {
        public string SubmittedResultFull { get; set; }
        public string SubmittedResultShort { get; set; }
        public System.DateTime SubmittedTime { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class AlertSubscribersList {
        public long Hash { get; set; }
        /// <summary>
        /// Because the property is nullable, a missing element leaves null rather than
        /// DateTime.MinValue, so an absent time can be told apart from a real one.
        /// </summary>
        public System.Nullable<System.DateTime> LastSyncTime { get; set; }
        public AlertSubscription[] AlertSubscribers { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class AlertSubscription {
        public string Name { get; set; }
        public string Details { get; set; }
        public System.Nullable<int> AlertTriggerTime { get; set; }
        public AlertSubscriber[] Subscribers { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class AlertSubscriber {
        public string Name { get; set; }
        public AlertDestination ContactType { get; set; }
        public string ContactDetail { get; set; }
        public string Company { get; set; }
        public string Role { get; set; }
        /// <summary>
        /// Tier and TierDelay are both optional; null means the response carried no value, which is
        /// different from 0.
        /// </summary>
        public System.Nullable<int> Tier { get; set; }
        public System.Nullable<int> TierDelay { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class ExpandedPreProgrammedList {
        public long Hash { get; set; }
        public ExpandedPreProgrammedMsgs[] PreprogrammedMessages { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class ExpandedPreProgrammedMsgs {
        public ExpandedPreProgrammedMessageTypes Type { get; set; }
        public string[] PreprogrammedMessages { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class WirelessBeaconsList {
        public long Hash { get; set; }
        /// <summary>
        /// XmlSerializer matches this property by its exact name, so renaming it changes which
        /// element is read, and the array would then stay null.
        /// </summary>
        public WirelessBeacon[] WirelesBeacons { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class FlightCheckListSync {
        public SingleFlightCheckList[] SingleFlightCheckList { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class SingleFlightCheckList {
        /// <summary>
        /// Completed and each item's Comp are plain bools, so they read as false when their
        /// elements are absent.
        /// </summary>
        public bool Completed { get; set; }
        public FlightCheckListItem[] CheckList { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class FlightCheckListItem {
        public bool Comp { get; set; }
    }

    /// <summary>
    /// Types with no members still deserialize, because XmlSerializer skips child elements it has
    /// no property for; an instance comes back that holds no data.
    /// </summary>
    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class FlightCheckListSyncEx {
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class CellularAPNList {
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class FullPreProgrammedList {
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class GeoF {
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class BluetoothDevices {
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class BluetoothDevicesFull {
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class TrackerDetails {
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class NewDeviceDetails {
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class MotionLogs {
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class Params {
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class DeviceTestLog {
    }
}
