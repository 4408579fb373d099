using System;
using UniversalBeacon.Library.Core.Interop;

namespace UniversalBeacon.Library.Core.Interfaces
{
    /// <summary>
    /// Bluetooth packet provider.
    /// </summary>
    public interface IBluetoothPacketProvider
    {
        /// <summary>
        /// Start scanning for packages.
        /// </summary>
        void Start();

        /// <summary>
        /// Stop scanning for packages.
        /// </summary>
        void Stop();

        /// <summary>
        /// The package received event.
        /// </summary>
        event EventHandler<BLEAdvertisementPacketArgs> AdvertisementPacketReceived;

        /// <summary>
        /// The watcher stopped event.
        /// </summary>
        event EventHandler<BTError> WatcherStopped;
    }
}
