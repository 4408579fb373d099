namespace mirivel.DeviceController
{
    /// <summary>
    /// A paired tracker as the platform lists it; the chosen one is saved as XML between runs.
    /// </summary>
    public class BluetoothDeviceInfo
    {
        public string Name { get; set; }
        public string Address { get; set; }
    }
}
