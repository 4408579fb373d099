using System;

namespace mirivel.WS
{
    /// <summary>
    /// The activation status for the tag.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mirivel.com/Device")]
    public enum ActivationStatus
    {

        /// <remarks/>
        Unactivated,

        /// <remarks/>
        Activated,

        /// <remarks/>
        Suspended,

        /// <remarks/>
        Unknown,
    }

    /// <summary>
    /// How the information is to be sent when the Alert occurs
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mirivel.com/Device")]
    public enum AlertDestination
    {

        /// <remarks/>
        Email,

        /// <remarks/>
        SMS,

        /// <remarks/>
        Website,

        /// <remarks/>
        AutomatedPhoneCall,
    }

    /// <summary>
    /// Determines if a checklist can be completed in which mode?
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mirivel.com/Device")]
    public enum CheckListGroupAvailabilityType
    {

        /// <remarks/>
        Default,

        /// <remarks/>
        Both,

        /// <remarks/>
        OnlineOnly,

        /// <remarks/>
        OfflineOnly,
    }

    /// <summary>
    /// How to signal when and with what is the checklist complete.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mirivel.com/Device")]
    public enum CheckListGroupCompletionSignalType
    {

        /// <remarks/>
        Default,

        /// <remarks/>
        Silent,

        /// <remarks/>
        TrackerOrWifi,

        /// <remarks/>
        TrackerOnly,

        /// <remarks/>
        WiFiOnly,
    }

    /// <summary>
    /// The Type of Checklist
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mirivel.com/Device")]
    public enum CheckListGroupType
    {

        /// <remarks/>
        Default,

        /// <remarks/>
        NormalOps,

        /// <remarks/>
        NormalOpsSecondary,

        /// <remarks/>
        PreStart,

        /// <remarks/>
        PreStartSecondary,

        /// <remarks/>
        Emergency,

        /// <remarks/>
        EmergencySecondary,

        /// <remarks/>
        StartOfDay,

        /// <remarks/>
        StartOfDaySecondary,

        /// <remarks/>
        EndOfDay,

        /// <remarks/>
        EndOfDaySecondary,

        /// <remarks/>
        CustomJob,

        /// <remarks/>
        CustomJobSecondary,

        /// <remarks/>
        Miscellaneous,

        /// <remarks/>
        MiscellaneousSecondary,

        /// <remarks/>
        Maintenance,

        /// <remarks/>
        MaintenanceSecondary,

        /// <remarks/>
        FlightCheck,

        /// <remarks/>
        FlightCheckSecondary,

        /// <remarks/>
        Misc0,

        /// <remarks/>
        Misc1,

        /// <remarks/>
        Misc2,

        /// <remarks/>
        Misc3,

        /// <remarks/>
        Misc4,

        /// <remarks/>
        Misc5,

        /// <remarks/>
        Misc6,

        /// <remarks/>
        Misc7,

        /// <remarks/>
        Misc8,

        /// <remarks/>
        Misc9,
    }

    /// <summary>
    /// The types of checklist items
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mirivel.com/Device")]
    public enum ChecklistItemType
    {

        /// <remarks/>
        Default,

        /// <remarks/>
        LandscapePageBreak,

        /// <remarks/>
        Placeholder,
    }
}
