// The start: what the phone platform does for the app. It sets Xamarin.Forms going with a
// stand-in of the platform's services (PlatformServices.cs), registers the services that App takes
// from DependencyService, fills in this machine's details, creates the real App and starts it as
// a platform does, then runs the main thread's queue.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using mirivel;
using PCLStorage;
using UniversalBeacon.Library.Core.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

static class Program
{
	static void Main()
	{
		Device.PlatformServices = new PlatformServices();
		DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
		DependencyService.Register<mirivel.DeviceController.IConnection, TrackerLink>();
		DependencyService.Register<IDynamicAlert, ConsoleAlert>();
		DependencyService.Register<IBluetoothPacketProvider, BeaconScanner>();

		App.BTDevInfo = DeviceDetails();
		App app = new App();
		app.SendStart();

		PlatformServices.RunMainLoop();
	}

	/// <summary>
	/// This machine's details, as a phone platform fills them before App is made. BTDeviceUID keys
	/// the app's stored files, so it is made once and kept in the app's storage folder. Fields that
	/// have no source here (manufacturer, model, screen) stay unset.
	/// </summary>
	static BluetoothMessageClasses.BTDeviceInfo DeviceDetails()
	{
		IFile uidFile = FileSystem.Current.LocalStorage.CreateFileAsync("device_uid", CreationCollisionOption.OpenIfExists).Result;
		string uid = uidFile.ReadAllTextAsync().Result;
		if (uid.Length == 0)
		{
			uid = Guid.NewGuid().ToString();
			uidFile.WriteAllTextAsync(uid).Wait();
		}
		NetworkInterface network = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
		return new BluetoothMessageClasses.BTDeviceInfo
		{
			ID = Environment.MachineName,
			Platform = Environment.OSVersion.Platform.ToString(),
			OSVersion = Environment.OSVersion.VersionString,
			MainAppVersion = typeof(Program).Assembly.GetName().Version.ToString(3),
			MACAddress = network?.GetPhysicalAddress().ToString(),
			BTDeviceUID = uid,
		};
	}
}
