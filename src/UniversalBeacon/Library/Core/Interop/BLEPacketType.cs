namespace UniversalBeacon.Library.Core.Interop
{
    /// <summary>
    /// See https://www.bluetooth.com/specifications/assigned-numbers/generic-access-profile
    /// </summary>
    public enum BLEPacketType
    {
        /// <summary>
        /// Zero is not an assigned AD type here, so a default-initialised value reads as Invalid
        /// rather than a real type.
        /// </summary>
        Invalid = 0, //Invalid type - our internal one.
        Flags = 0x01, //Flags            [Bluetooth Core Specification:Vol. 3, Part C, section 8.1.3].
        LocalName = 0x09, //Local Name       [Bluetooth Core Specification:Vol. 3, Part C, sections 8.1.2 and 12.1].
        /// <summary>
        /// Members are not in numeric order; each value is the AD type byte itself, so only the
        /// number matters when parsing, never the position.
        /// </summary>
        UUID16List = 0x03, //16-bit Service Class UUIDs [Bluetooth Core Specification:Vol. 3, Part C, sections 8.1.1 and 12.1].
        /// <summary>
        /// 0x16 carries 16-bit UUID service data; the first two bytes of its payload identify the
        /// service, e.g. 0xFEAA for Eddystone.
        /// </summary>
        ServiceData = 0x16, //Service Data   [Bluetooth Core Specification:Part A, section 1.11].
        /// <summary>
        /// 0xFF is the highest AD type code; its payload starts with a two-byte company identifier.
        /// </summary>
        ManufacturerData = 0xFF, //Manufacturer Specific Data [Bluetooth Core Specification:Vol. 3, Part C, sections 8.1.4 and 12.1].
    }

    /// <summary>
    /// List of UUIDs. See https://www.bluetooth.com/specifications/assigned-numbers/16-bit-uuids-for-members
    /// </summary>
    public enum BTMember
    {
        /// <summary>
        /// 0xFE9A
        /// </summary>
        Estimote = 65178, //0xFE9A
        /// <summary>
        /// 0xFEAA
        /// </summary>
        GoogleEddystone = 65194, //0xFEAA
    }
}
