// Replacement for the phone's link to the tracker (DeviceController.IConnection). This machine has
// no Bluetooth radio, so the link does its work over TCP, the Wi-Fi way, to the tracker at the
// MIRIVEL_TRACKER setting (host:port). No answer is made up: every byte sent comes from App, and
// every byte read goes to App.ParseDataArray.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using mirivel;
using mirivel.DeviceController;
using Xamarin.Forms;

class TrackerLink : IConnection
{
	/// <summary>
	/// How long the link waits for the tracker's answer to a packet, and how long nothing may wait
	/// before the idle poll sends App.GenerateIdlePacket().
	/// </summary>
	static readonly TimeSpan AnswerTimeout = TimeSpan.FromSeconds(2);
	static readonly TimeSpan IdleInterval = TimeSpan.FromSeconds(1);

	readonly object sync = new object();
	readonly Queue<byte[]> packets = new Queue<byte[]>();
	readonly AutoResetEvent packetQueued = new AutoResetEvent(false);
	/// <summary>
	/// Set by App.ParseDataArray for each complete frame that the tracker sends.
	/// </summary>
	AutoResetEvent answered = new AutoResetEvent(false);
	TcpClient client;
	string address;

	static string TrackerAddress => Environment.GetEnvironmentVariable("MIRIVEL_TRACKER");

	/// <summary>
	/// A null address means the tracker of the setting. A link already open to that address is kept.
	/// </summary>
	public bool Connect(string Address)
	{
		string target = Address ?? TrackerAddress;
		lock (sync)
		{
			if (client != null && target == address)
				return true;
		}
		Disconnect();
		address = target;
		if (string.IsNullOrEmpty(target))
			return false;

		Uri endPoint = new Uri("tcp://" + target);
		TcpClient connection = new TcpClient();
		try
		{
			connection.Connect(endPoint.Host, endPoint.Port);
			connection.GetStream().Write(App.GetNewConnectionStartedPackets());
		}
		catch (Exception e) when (e is SocketException || e is IOException)
		{
			connection.Dispose();
			return false;
		}
		lock (sync)
			client = connection;
		Report(true, App.BTState.ConnectedIdle);
		new Thread(() => ReadLoop(connection)) { IsBackground = true }.Start();
		new Thread(() => WriteLoop(connection)) { IsBackground = true }.Start();
		return true;
	}

	public void Disconnect()
	{
		TcpClient connection;
		lock (sync)
			connection = client;
		if (connection != null)
			Drop(connection);
	}

	public void QueuePacket(byte[] content)
	{
		lock (packets)
			packets.Enqueue(content);
		packetQueued.Set();
	}

	public void ClearPackets()
	{
		lock (packets)
			packets.Clear();
	}

	// The network stands in for the radio, so the link's adapter is there and switched on.
	public bool BluetoothAdapterAvailable() => true;

	public bool BluetoothAdapterSwitchedOn() => true;

	public bool RequestBluetoothPowerActivation() => true;

	public List<BluetoothDeviceInfo> GetPairedDevices()
	{
		List<BluetoothDeviceInfo> devices = new List<BluetoothDeviceInfo>();
		if (!string.IsNullOrEmpty(TrackerAddress))
			devices.Add(new BluetoothDeviceInfo { Name = TrackerAddress, Address = TrackerAddress });
		return devices;
	}

	/// <summary>
	/// Opens the link again, to the last address, when it is down.
	/// </summary>
	public void ConnectionTrigger()
	{
		Connect(address);
	}

	public bool UsingWiFi() => true;

	public void PlatformSetup()
	{
	}

	/// <summary>
	/// Hands what the tracker sends to App.ParseDataArray, with the tail of an unfinished frame kept
	/// for the next read. The link is reported active once the tracker's first frame is read.
	/// </summary>
	void ReadLoop(TcpClient connection)
	{
		byte[] buffer = new byte[4096];
		byte[] tail = new byte[0];
		bool active = false;
		try
		{
			int read;
			while ((read = connection.GetStream().Read(buffer, 0, buffer.Length)) > 0)
			{
				MessagingCenter.Send<IConnection, DateTime>(this, StringResources.GetString(13845), DateTime.Now);
				tail = App.ParseDataArray(App.AppendArrays(tail, buffer[..read]), out bool haveEntirePacket, ref answered, out uint received, out List<string> messageTypes);
				if (haveEntirePacket && !active)
				{
					active = true;
					MessagingCenter.Send<IConnection, App.BTState>(this, StringResources.GetString(14310), App.BTState.ConnectedActive);
				}
			}
		}
		catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
		{
		}
		Drop(connection);
	}

	/// <summary>
	/// Sends the queued packets in order, each after the tracker has answered the one before or the
	/// answer time has passed; when nothing has waited for IdleInterval, sends the idle poll.
	/// </summary>
	void WriteLoop(TcpClient connection)
	{
		try
		{
			while (IsOpen(connection))
			{
				byte[] packet = NextPacket();
				if (packet == null && !packetQueued.WaitOne(IdleInterval))
					packet = App.GenerateIdlePacket();
				if (packet == null || !IsOpen(connection))
					continue;
				connection.GetStream().Write(packet);
				answered.WaitOne(AnswerTimeout);
			}
		}
		catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
		{
			Drop(connection);
		}
	}

	byte[] NextPacket()
	{
		lock (packets)
			return packets.Count > 0 ? packets.Dequeue() : null;
	}

	bool IsOpen(TcpClient connection)
	{
		lock (sync)
			return client == connection;
	}

	/// <summary>
	/// Closes the connection once, reports the link down and has App ask for everything again on the
	/// next connection.
	/// </summary>
	void Drop(TcpClient connection)
	{
		lock (sync)
		{
			if (client != connection)
				return;
			client = null;
		}
		connection.Close();
		packetQueued.Set();
		Report(false, App.BTState.Unconnected);
		App.ClearIdleRequest();
	}

	void Report(bool connected, App.BTState state)
	{
		MessagingCenter.Send<IConnection, bool>(this, StringResources.GetString(13829), connected);
		MessagingCenter.Send<IConnection, App.BTState>(this, StringResources.GetString(14310), state);
	}
}
