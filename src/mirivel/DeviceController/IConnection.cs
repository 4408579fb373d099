using System;
using System.Collections.Generic;

namespace mirivel.DeviceController
{
    public interface IConnection
    {
        /// <summary>
        /// Attempt to connect to a bluetooth device. Passed address must be a valid Address.
        /// </summary>
        bool Connect(string Address);
        /// <summary>
        /// Attemt to disconnect from a bluetooth device.
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Bytes are queued rather than sent at once; ClearPackets discards whatever is still
        /// waiting.
        /// </summary>
        void QueuePacket(Byte[] content);


        void ClearPackets();

        /// <summary>
        /// Returns true if the device has a bluetooth adapter.
        /// </summary>
        bool BluetoothAdapterAvailable();
        /// <summary>
        /// Returns true if the device has the BT adapter switched on.
        /// </summary>
        bool BluetoothAdapterSwitchedOn();

        /// <summary>
        /// Lists devices already paired with the adapter.
        /// </summary>
        List<BluetoothDeviceInfo> GetPairedDevices();

        /// <summary>
        /// Checks the adapter conditions and asks the user to switch it on if appropriate. 
        /// </summary>
        /// <returns>True only if the adapter is switched on.</returns>
        bool RequestBluetoothPowerActivation();
        /// <summary>
        /// Starts or resumes connection handling on the platform side.
        /// </summary>
        void ConnectionTrigger();

        /// <summary>
        /// True when the link is over Wi-Fi instead of Bluetooth.
        /// </summary>
        bool UsingWiFi();

        void PlatformSetup();
    }


}
