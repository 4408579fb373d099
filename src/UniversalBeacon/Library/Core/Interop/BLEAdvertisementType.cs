/*
 * Two enums for Bluetooth LE scanning: the kind of an advertisement, with explicit numeric codes,
 * and the states an advertisement watcher can report.
 */
namespace UniversalBeacon.Library.Core.Interop
{
    /// <summary>
    /// See https://github.com/NordicPlayground/Nordic-Thingy52-Nrf5-sdk-for-Eddystone/blob/da56fa38269546b8fc3506f0f0e043f48200d955/examples/ble_central/eddystone_scanner/scanner_main.c
    /// </summary>
    public enum BLEAdvertisementType
    {
        /// <summary>
        /// Explicit values let a raw type byte be cast straight to this enum.
        /// </summary>
        ConnectableUndirected = 0x00, //Connectable undirected.
        ConnectableDirected = 0x01, //Connectable directed.
        ScannableUndirected = 0x02, //Scannable undirected.
        NonConnectableUndirected = 0x03, //Non-connectable undirected.
        ScanResponse = 0x04, //Scan response.     
    }

    public enum BLEAdvertisementWatcherStatusCodes
    {
        Created = 0,
        Started = 1,
        Stopping = 2,
        Stopped = 3,
        Aborted = 4
    }
}
