// The start: what the phone platform does for the app. It sets Xamarin.Forms going with a
// stand-in of the platform's services (PlatformServices.cs), creates the real App and starts it as
// a platform does, then runs the main thread's queue.
using Xamarin.Forms;
using Xamarin.Forms.Internals;

static class Program
{
	static void Main()
	{
		Device.PlatformServices = new PlatformServices();
		DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();

		mirivel.App app = new mirivel.App();
		app.SendStart();

		PlatformServices.RunMainLoop();
	}
}
