/*
 * Plain data classes for the web service's messages, with no behaviour of their own. Each carries
 * an XmlType in the Device XML namespace, so XmlSerializer reads and writes them as elements of
 * that namespace. Two of them pair a long Hash with an array of entries. The upload result holds a
 * status beside the uploaded template's response texts and its time.
 */
namespace mirivel.brabeVikWS {
    using System.Xml.Serialization;

    /// <summary>
    /// Data types of the forms service. WeightAndBalanceTemplate holds the same templates as the
    /// Device service's type of that name, so the two read each other's XML.
    /// </summary>
    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class WeightAndBalanceTemplate {
        public long Hash { get; set; }
        public mirivel.WS.CompleteTemplates[] Template { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class LocationInfo {
        /// <summary>
        /// Accuracy, Alt, Course and Speed are nullable and may have no value. Lat, Lon and the
        /// timestamp are plain value types that always carry one, which is zero or DateTime's
        /// minimum when they are never set.
        /// </summary>
        public System.Nullable<double> Accuracy { get; set; }
        public System.Nullable<double> Alt { get; set; }
        public System.Nullable<double> Course { get; set; }
        public double Lat { get; set; }
        public double Lon { get; set; }
        public System.Nullable<double> Speed { get; set; }
        public System.DateTime TimeStampUTC { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class CheckHashResult {
        public CheckResponses CheckResponse { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class UploadGeneralTemplateResult {
        public UploadGeneralTemplateStatus Status { get; set; }
        public UploadedTemplate Result { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class UploadedTemplate {
        public string SubmitResponseFull { get; set; }
        public string SubmitResponseShort { get; set; }
        public System.Nullable<System.DateTime> UploadedTime { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class SyncDataRecords {
        public long Hash { get; set; }
        public SyncDataRecord[] Records { get; set; }
    }

    [XmlType(Namespace="http://www.mirivel.com/Device")]
    public class SyncDataRecord {
        public int TypeID { get; set; }
        public string Data { get; set; }
    }
}
