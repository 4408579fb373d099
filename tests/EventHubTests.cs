/*
 * Tests drive one shared EventHub through its encoders and ExtractMessages. They check that framed
 * XML messages raise the static events that subscribers use, that a frame failing its check raises
 * none, and that a frame split across two reads is decoded once, after all of its bytes arrive.
 * The events are static, so each test detaches its handler in finally, which stops later tests
 * from counting events raised elsewhere. Decode reaches the private TryDecodeMessage by reflection
 * to read a frame's type and payload back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;
using mirivel;
using Xunit;
using static mirivel.BluetoothMessageClasses;

public class EventHubTests
{
	/// <summary>
	/// A single instance serves every test; the events the tests subscribe to are static on
	/// EventHub, not on this object.
	/// </summary>
	static readonly EventHub hub = new EventHub();

	static byte[] Frame(EventHub.MessageType type, string xml)
	{
		return hub.EncodeStringMessage(type, xml);
	}

	/// <summary>
	/// The ref parameter needs a variable, so each call gets a fresh AutoResetEvent; the return
	/// value is the bytes left unconsumed.
	/// </summary>
	static byte[] Extract(byte[] bytes, out List<string> types)
	{
		var ready = new AutoResetEvent(false);
		return hub.ExtractMessages(bytes, out bool anyFound, ref ready, out uint numFound, out types);
	}

	[Fact]
	public void TrackerFramesRaiseTheEventsThatAppAndPagesSubscribeTo()
	{
		TrackerInfo info = null;
		FrontPanelStatus status = null;
		MessageIDs ids = null;
		EventHub.TrackerInfoHandler onInfo = i => info = i;
		EventHub.FrontPanelStatusHandler onStatus = s => status = s;
		EventHub.MessageIDsHandler onIds = m => ids = m;
		EventHub.TrackerInfoReceived += onInfo;
		EventHub.FrontPanelStatusReceived += onStatus;
		EventHub.NewMessageIDsReceived += onIds;
		try
		{
			// Nested ConcatBytes joins the first two frames and then the third, so one buffer
			// holds three frames as if read at once.
			byte[] stream = hub.ConcatBytes(hub.ConcatBytes(
				Frame(EventHub.MessageType.DeviceInfo, "<TrackerInfo><DeviceName>VH-ABC</DeviceName><ProtocolVersion>6</ProtocolVersion></TrackerInfo>"),
				Frame(EventHub.MessageType.FrontPanelStatus, "<FrontPanelStatus><SatQueue>2</SatQueue><ManualFFState>On</ManualFFState></FrontPanelStatus>")),
				Frame(EventHub.MessageType.NewMessageIDs, "<MessageIDs><MessageIDList><int>3</int><int>5</int></MessageIDList></MessageIDs>"));

			byte[] rest = Extract(stream, out List<string> types);

			// An empty remainder means every byte of all three frames was consumed.
			Assert.Empty(rest);
			// Type names come back in the order their frames appear in the stream.
			Assert.Equal(new[] { "DeviceInfo", "FrontPanelStatus", "NewMessageIDs" }, types);
			Assert.Equal("VH-ABC", info.DeviceName);
			Assert.Equal(6, info.ProtocolVersion);
			Assert.Equal(FFStates.On, status.ManualFFState);
			Assert.Equal(2, status.SatQueue);
			Assert.Equal(new List<int> { 3, 5 }, ids.MessageIDList);
		}
		finally
		{
			EventHub.TrackerInfoReceived -= onInfo;
			EventHub.FrontPanelStatusReceived -= onStatus;
			EventHub.NewMessageIDsReceived -= onIds;
		}
	}

	[Fact]
	public void FrameWithAWrongCrcRaisesNothing()
	{
		int raised = 0;
		EventHub.TrackerInfoHandler onInfo = i => raised++;
		EventHub.TrackerInfoReceived += onInfo;
		try
		{
			byte[] frame = Frame(EventHub.MessageType.DeviceInfo, "<TrackerInfo><DeviceName>X</DeviceName></TrackerInfo>");
			// Flipping every bit of the final byte makes the frame fail its check; it is still
			// listed, as "Unknown", but no event fires.
			frame[frame.Length - 1] ^= 0xFF;
			Extract(frame, out List<string> types);
			Assert.Equal(0, raised);
			Assert.Equal(new[] { "Unknown" }, types);
		}
		finally
		{
			EventHub.TrackerInfoReceived -= onInfo;
		}
	}

	[Fact]
	public void FrameSplitOverTwoReadsIsReadOnceWhole()
	{
		var infos = new List<TrackerInfo>();
		EventHub.TrackerInfoHandler onInfo = i => infos.Add(i);
		EventHub.TrackerInfoReceived += onInfo;
		try
		{
			byte[] frame = Frame(EventHub.MessageType.DeviceInfo, "<TrackerInfo><DeviceName>Split</DeviceName></TrackerInfo>");
			// Range slicing copies, so the first read holds only the first 20 bytes, too few for a
			// whole frame.
			byte[] first = frame[..20], second = frame[20..];

			byte[] tail = Extract(first, out List<string> firstTypes);
			// An incomplete frame reports no type and is handed back whole, so the caller must put
			// it in front of the next read.
			Assert.Empty(firstTypes);
			Assert.Equal(first, tail);

			byte[] rest = Extract(hub.ConcatBytes(tail, second), out List<string> secondTypes);
			Assert.Empty(rest);
			Assert.Single(infos);
			Assert.Equal("Split", infos[0].DeviceName);
		}
		finally
		{
			EventHub.TrackerInfoReceived -= onInfo;
		}
	}

	/// <summary>
	/// The args array carries the out parameters back from Invoke: index 1 holds the type and index
	/// 2 the payload text.
	/// </summary>
	static EventHub.MessageType Decode(byte[] frame, out string data)
	{
		object[] args = { frame, null, null };
		bool ok = (bool)typeof(EventHub).GetMethod("TryDecodeMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(hub, args);
		Assert.True(ok);
		data = (string)args[2];
		return (EventHub.MessageType)args[1];
	}

	[Fact]
	public void FramesOfTheEncodersReadBackWithTypeAndPayload()
	{
		// The integer encoder sends its value as decimal text, so 1234 reads back as "1234".
		Assert.Equal(EventHub.MessageType.ReqNewMessage, Decode(hub.EncodeMessageWithValue(EventHub.MessageType.ReqNewMessage, 1234), out string value));
		Assert.Equal("1234", value);
		// A type the integer encoder does not list still gets its type code.
		Assert.Equal(EventHub.MessageType.ReqStripRegister, Decode(hub.EncodeMessageWithValue(EventHub.MessageType.ReqStripRegister, 77), out string unlisted));
		Assert.Equal("77", unlisted);

		// The extra name/value pair checks that nested lists survive the XML payload that
		// XmlSerializer reads back into BTDeviceInfo.
		var device = new BTDeviceInfo { ID = "Phone", ExtraInfo = new List<BTDevInfoExtra> { new BTDevInfoExtra { name = "Carrier", value = "Telstra" } } };
		Assert.Equal(EventHub.MessageType.RegisterConnectedBTDevice, Decode(hub.EncodeDeviceInfo(EventHub.MessageType.RegisterConnectedBTDevice, device), out string deviceXml));
		var deviceBack = (BTDeviceInfo)new XmlSerializer(typeof(BTDeviceInfo)).Deserialize(new StringReader(deviceXml));
		Assert.Equal("Carrier", deviceBack.ExtraInfo[0].name);
		Assert.Equal("Telstra", deviceBack.ExtraInfo[0].value);

		// The message text holds punctuation and a percent sign, and the time is UTC, so the round
		// trip checks text, template ID and time together.
		var created = new CreatedMessage { Type = WebPacket.MessageType.SyncTemplateResult, Message = "Fuel 40%, ETA 14:10", TemplateID = 7, LocalUTCTime = new DateTime(2026, 12, 14, 9, 0, 0, DateTimeKind.Utc) };
		Assert.Equal(EventHub.MessageType.CreatedMessage, Decode(hub.EncodeCreatedMessage(EventHub.MessageType.CreatedMessage, created), out string xml));
		var back = (CreatedMessage)new XmlSerializer(typeof(CreatedMessage)).Deserialize(new StringReader(xml));
		Assert.Equal(created.Message, back.Message);
		Assert.Equal(7, back.TemplateID);
		Assert.Equal(created.LocalUTCTime, back.LocalUTCTime);
	}
}
