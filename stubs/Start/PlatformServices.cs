// Stand-in for the phone platform's services that Xamarin.Forms needs before an Application can be
// made: a main thread with its queue, timers, named sizes and the platform's name. There is no
// screen, browser or platform storage here.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

class PlatformServices : IPlatformServices
{
	static readonly BlockingCollection<Action> mainQueue = new BlockingCollection<Action>();
	static readonly int mainThreadId = Thread.CurrentThread.ManagedThreadId;

	/// <summary>
	/// Runs what BeginInvokeOnMainThread queued, on the thread that started the app.
	/// </summary>
	internal static void RunMainLoop()
	{
		foreach (Action action in mainQueue.GetConsumingEnumerable())
			action();
	}

	public bool IsInvokeRequired => Thread.CurrentThread.ManagedThreadId != mainThreadId;

	public string RuntimePlatform => Device.GTK;

	/// <summary>
	/// The theme here is fixed at Dark, whereas a platform reports the user's setting.
	/// </summary>
	public OSAppTheme RequestedTheme => OSAppTheme.Dark;

	public void BeginInvokeOnMainThread(Action action) => mainQueue.Add(action);

	public Ticker CreateTicker() => new TimerTicker();

	public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

	public string GetHash(string input) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(input)));

	public string GetMD5Hash(string input) => Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(input)));

	/// <summary>
	/// These sizes are fixed and ignore the element type and useOldSizes, unlike a platform's,
	/// which come from its own fonts.
	/// </summary>
	public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
	{
		switch (size)
		{
			case NamedSize.Micro: return 10;
			case NamedSize.Small:
			case NamedSize.Caption: return 12;
			case NamedSize.Medium: return 17;
			case NamedSize.Large: return 22;
			case NamedSize.Title: return 24;
			case NamedSize.Header: return 19;
			case NamedSize.Subtitle: return 16;
			default: return 14;
		}
	}

	public Color GetNamedColor(string name) => Color.Default;

	public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException("No network streams on this stand-in.");

	public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException("No platform storage on this stand-in.");

	public void OpenUriAction(Uri uri) => throw new NotSupportedException("No browser on this stand-in.");

	public void StartTimer(TimeSpan interval, Func<bool> callback)
	{
		Timer timer = null;
		timer = new Timer(_ => BeginInvokeOnMainThread(() =>
		{
			if (!callback())
				timer.Dispose();
		}), null, interval, interval);
	}

	public void QuitApplication() => mainQueue.CompleteAdding();

	/// <summary>
	/// Every view measures 0 by 0 here, where a platform measures its native control.
	/// </summary>
	public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest(new Size(0, 0));

	class TimerTicker : Ticker
	{
		Timer timer;

		protected override void EnableTimer()
		{
			timer = new Timer(_ => Device.BeginInvokeOnMainThread(() => SendSignals()), null, 16, 16);
		}

		protected override void DisableTimer()
		{
			timer?.Dispose();
			timer = null;
		}
	}
}

class SystemResourcesProvider : ISystemResourcesProvider
{
	public IResourceDictionary GetSystemResources() => new ResourceDictionary();
}
