// Replacement for the parts of the UniversalBeacon library that no registry here serves: the
// advertisement types that the app reads. The beacon radio itself is a device, handed in by the
// platform through IBluetoothPacketProvider.
using System;
using System.Collections.Generic;

namespace UniversalBeacon.Library.Core.Interop
{
	public class BLEAdvertisementDataSection
	{
		public byte DataType { get; set; }
		public byte[] Data { get; set; }
	}

	public class BLEAdvertisement
	{
		public List<BLEAdvertisementDataSection> DataSections { get; set; } = new List<BLEAdvertisementDataSection>();
	}

	public class BLEAdvertisementPacket
	{
		public BLEAdvertisement Advertisement { get; set; }
		public short RawSignalStrengthInDBm { get; set; }
	}

	public class BLEAdvertisementPacketArgs : EventArgs
	{
		public BLEAdvertisementPacket Data { get; set; }
	}

	public class BTError
	{
	}
}
