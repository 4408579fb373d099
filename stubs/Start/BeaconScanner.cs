// Stand-in for the phone's beacon scanner (IBluetoothPacketProvider), a radio this machine does not
// have: it starts and stops and reports no advertisement.
using System;
using UniversalBeacon.Library.Core.Interfaces;
using UniversalBeacon.Library.Core.Interop;

class BeaconScanner : IBluetoothPacketProvider
{
	public void Start()
	{
	}

	public void Stop()
	{
	}

	public event EventHandler<BLEAdvertisementPacketArgs> AdvertisementPacketReceived { add { } remove { } }

	public event EventHandler<BTError> WatcherStopped { add { } remove { } }
}
