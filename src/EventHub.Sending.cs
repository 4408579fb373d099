/*
 * Builds outgoing packets for a Bluetooth-connected device and exposes static events for incoming
 * replies. Each public event's add and remove accessors forward to a private delegate field, so
 * subscribers are held as static multicast delegates across all EventHub instances. Each Queue
 * method calls a matching Encode helper and passes the resulting byte array to
 * App.BluetoothDevice.QueuePacket. Encode helpers either pass ints or ids to a lower-level
 * encoder, or serialize an object to XML with TrySerializeToXml and wrap that string with its
 * MessageType through EncodeStringMessage.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;

using mirivel;
using static mirivel.BluetoothMessageClasses;
using mirivel.Messaging;
using static mirivel.WebPacket;

internal partial class EventHub
{
	#region Events
	/// <summary>
	/// Because the backing field is static, a subscriber that never unsubscribes stays referenced
	/// for the life of the process; removing a handler that was never added leaves the delegate
	/// unchanged.
	/// </summary>
	public static event Callback FlightChecklistsCompletedCleared
	{
		add { flightChecklistsCompletedClearedHandler += value; }
		remove { flightChecklistsCompletedClearedHandler -= value; }
	}

	public static event Callback CompleteSingleFlightChecklistOK
	{
		add { completeSingleFlightChecklistOKHandler += value; }
		remove { completeSingleFlightChecklistOKHandler -= value; }
	}

	public static event Callback CompleteSingleFlightChecklistFailed
	{
		add { completeSingleFlightChecklistFailedHandler += value; }
		remove { completeSingleFlightChecklistFailedHandler -= value; }
	}

	/// <summary>
	/// These hash events and the three template events below each use their own field, so
	/// subscribing to one of them never delivers another event's data.
	/// </summary>
	public static event WeightAndBalanceHashesHandler WeightAndBalanceHashesReceived
	{
		add { weightAndBalanceHashesHandler += value; }
		remove { weightAndBalanceHashesHandler -= value; }
	}

	public static event WeightAndBalanceTemplateHandler WeightAndBalanceCompleteReceived
	{
		add { weightAndBalanceCompleteHandler += value; }
		remove { weightAndBalanceCompleteHandler -= value; }
	}

	public static event WeightAndBalanceTemplateHandler WeightAndBalanceConfigReceived
	{
		add { weightAndBalanceConfigHandler += value; }
		remove { weightAndBalanceConfigHandler -= value; }
	}

	public static event WeightAndBalanceTemplateHandler WeightAndBalanceHTMLReceived
	{
		add { weightAndBalanceHTMLHandler += value; }
		remove { weightAndBalanceHTMLHandler -= value; }
	}

	public static event DstHandler StripRegisterFullReceived
	{
		add { stripRegisterFullHandler += value; }
		remove { stripRegisterFullHandler -= value; }
	}

	public static event MetarSlCallback MetarStationsFullReceived
	{
		add { metarStationsFullHandler += value; }
		remove { metarStationsFullHandler -= value; }
	}

	public static event CommandHandler BrabeVikCommandResponseReceived
	{
		add { brabeVikCommandResponseHandler += value; }
		remove { brabeVikCommandResponseHandler -= value; }
	}

	public static event CommandHandler RawCommandResponseReceived
	{
		add { rawCommandResponseHandler += value; }
		remove { rawCommandResponseHandler -= value; }
	}

	public static event AlertSubscribersHandler AlertSubscribersReceived
	{
		add { alertSubscribersHandler += value; }
		remove { alertSubscribersHandler -= value; }
	}

	/// <summary>
	/// Both hash events share LongHandler but keep separate fields, so beacon hashes and subscriber
	/// hashes reach different subscribers.
	/// </summary>
	public static event LongHandler AlertSubscribersHashReceived
	{
		add { alertSubscribersHashHandler += value; }
		remove { alertSubscribersHashHandler -= value; }
	}

	public static event WirelessBeaconsHandler WirelessBeaconsReceived
	{
		add { wirelessBeaconsHandler += value; }
		remove { wirelessBeaconsHandler -= value; }
	}

	public static event LongHandler WirelessBeaconsHashReceived
	{
		add { wirelessBeaconsHashHandler += value; }
		remove { wirelessBeaconsHashHandler -= value; }
	}

	public static event SatCallHandler SatVoiceCallResponseReceived
	{
		add { satVoiceCallResponseHandler += value; }
		remove { satVoiceCallResponseHandler -= value; }
	}

	public static event ExpandedPreProgrammedListHandler ExpandedPreProgrammedListReceived
	{
		add { expandedPreProgrammedListHandler += value; }
		remove { expandedPreProgrammedListHandler -= value; }
	}
	#endregion



	/// <summary>
	/// Only the four response types listed return false; every other value, including any
	/// MessageType added later, counts as outgoing unless it is listed here.
	/// </summary>
	private bool IsOutgoingMessage(MessageType id)
	{
		switch (id) {
		case MessageType.MessageReponse:
		case MessageType.ResponseBundledCommands:
		case MessageType.ManualFFChageResponse:
		case MessageType.ManualFFChangeResponseDelayed:
			return false;
		default:
			return true;
		}
	}



	/// <summary>
	/// Drops packets already queued on App.BluetoothDevice, so anything queued before this call is
	/// discarded.
	/// </summary>
	public void ClearQueue()
	{
		App.BluetoothDevice.ClearPackets();
	}

	/// <summary>
	/// Sends the message type with an empty string payload, via EncodeMessage.
	/// </summary>
	public void QueueMessage(MessageType messageType)
	{
		App.BluetoothDevice.QueuePacket(EncodeMessage(messageType));
	}

	/// <summary>
	/// Packs every requested command into one ExecuteBundledCommands packet rather than queueing
	/// them separately.
	/// </summary>
	public void QueueBundledCommands(List<MessageType> commands)
	{
		App.BluetoothDevice.QueuePacket(EncodeBundledCommands(MessageType.ExecuteBundledCommands, commands));
	}

	public void QueueMessageWithValue(MessageType messageType, int subData)
	{
		App.BluetoothDevice.QueuePacket(EncodeMessageWithValue(messageType, subData));
	}

	/// <summary>
	/// The int and text travel inside a MessageResponse, which EncodeMessageResponse also stamps
	/// with the current UTC time.
	/// </summary>
	public void QueueMessageWithValueAndText(MessageType messageType, int subData, string strData)
	{
		App.BluetoothDevice.QueuePacket(EncodeMessageResponse(messageType, subData, strData));
	}

	public void QueueCreatedMessage(MessageType messageType, CreatedMessage msgResponse)
	{
		App.BluetoothDevice.QueuePacket(EncodeCreatedMessage(messageType, msgResponse));
	}

	public void QueueStripRegister(int padID)
	{
		App.BluetoothDevice.QueuePacket(EncodeStripRegister(MessageType.ReqStripRegister, padID));
	}

	/// <summary>
	/// Arguments are passed on positionally, dataOffset first and padID second, so swapping them
	/// changes the request.
	/// </summary>
	public void QueueMultipleStripRegister(int dataOffset, int padID)
	{
		App.BluetoothDevice.QueuePacket(EncodeTwoIntMessage(MessageType.ReqMultipleStripRegister, dataOffset, padID));
	}

	public void QueueSingleMetarStation(int pageNum)
	{
		App.BluetoothDevice.QueuePacket(EncodeStationLookup(MessageType.ReqSingleMetarStation, pageNum));
	}

	/// <summary>
	/// pageNum and lastPageToSend go into the pair in that order; for example, 3 and 7 encode as
	/// the pair (3, 7) under ReqMultipleMetarStations.
	/// </summary>
	public void QueueMultipleMetarStations(int pageNum, int lastPageToSend)
	{
		App.BluetoothDevice.QueuePacket(EncodeTwoIntMessage(MessageType.ReqMultipleMetarStations, pageNum, lastPageToSend));
	}

	public void QueueSerialData(MessageType msgType, ExtSerialDataStr extSerialData)
	{
		App.BluetoothDevice.QueuePacket(EncodeSerialData(msgType, extSerialData));
	}

	public void QueueQuickFleetLocationLookup(int id)
	{
		App.BluetoothDevice.QueuePacket(EncodeQuickFleetLookup(MessageType.ReqQuickFleetLocationLookup, id));
	}

	public void QueueQuickMetarLookup(int id)
	{
		App.BluetoothDevice.QueuePacket(EncodeStationLookup(MessageType.ReqQuickMetarLookup, id));
	}

	public void QueueDeviceRegistration(BTDeviceInfo DeviceData)
	{
		App.BluetoothDevice.QueuePacket(EncodeDeviceInfo(MessageType.RegisterConnectedBTDevice, DeviceData));
	}

	public void QueueSatVoiceCall(SatCall data)
	{
		App.BluetoothDevice.QueuePacket(EncodeSatCall(MessageType.RequestSatVoiceCall, data));
	}

	/// <summary>
	/// The brabeVikCommand and raw variants serialize the same object and differ only in the
	/// message type on the packet.
	/// </summary>
	public void QueueBrabeVikCommand(brabeVikCommand cmd)
	{
		App.BluetoothDevice.QueuePacket(EncodeBrabeVikCommand(cmd));
	}

	public void QueueRawCommand(brabeVikCommand cmd)
	{
		App.BluetoothDevice.QueuePacket(EncodeRawCommand(cmd));
	}





	/// <summary>
	/// A bare message is the string encoding with an empty payload, so receivers see the same
	/// layout as any string message.
	/// </summary>
	internal byte[] EncodeMessage(MessageType messageType)
	{
		return EncodeStringMessage(messageType, "");
	}

	internal byte[] EncodeMessageWithValue(MessageType messageType, int subData)
	{
		return EncodeIntMessage(messageType, subData);
	}

	internal byte[] EncodeBundledCommands(MessageType messageType, List<MessageType> commands)
	{
		// The out parameter is always assigned by TrySerializeToXml before it returns, so this
		// empty initializer does not reach the packet.
		var dataStr = "";

		var cmdData = new CmdReqBundle();
		cmdData.CmdReqs = new List<ushort>();
		// Order is kept: a list of two commands becomes a CmdReqs list of two ushort values in the
		// same order.
		foreach (MessageType cmdID in commands) {
			// The enum value is cast to ushort, so only its low 16 bits are stored in the bundle.
			cmdData.CmdReqs.Add((ushort)cmdID);
		}

		TrySerializeToXml(cmdData, out dataStr);

		return EncodeStringMessage(messageType, dataStr);
	}

	/// <summary>
	/// Strip register, fleet lookup and station lookup all reduce to EncodeIdMessage; only the
	/// MessageType their callers choose tells them apart.
	/// </summary>
	private byte[] EncodeStripRegister(MessageType messageType, int padID)
	{
		return EncodeIdMessage(messageType, padID);
	}

	private byte[] EncodeTwoIntMessage(MessageType messageType, int arg1, int arg2)
	{
		return EncodeIntPairMessage(messageType, arg1, arg2);
	}

	private byte[] EncodeQuickFleetLookup(MessageType messageType, int id)
	{
		return EncodeIdMessage(messageType, id);
	}

	private byte[] EncodeStationLookup(MessageType messageType, int pageID)
	{
		return EncodeIdMessage(messageType, pageID);
	}

	/// <summary>
	/// Takes a uint id, unlike the int-based encoders, and hands it to EncodeUIntMessage.
	/// </summary>
	internal byte[] EncodeUnsignedMessage(MessageType messageType, uint messageID)
	{
		return EncodeUIntMessage(messageType, messageID);
	}

	/// <summary>
	/// Serial data, device info, sat calls and created messages all follow the same XML-then-string
	/// path, with the caller choosing the MessageType.
	/// </summary>
	private byte[] EncodeSerialData(MessageType messageType, ExtSerialDataStr extSerialData)
	{
		string dataStr = "";
		TrySerializeToXml(extSerialData, out dataStr);

		return EncodeStringMessage(messageType, dataStr);
	}

	internal byte[] EncodeDeviceInfo(MessageType messageType, BTDeviceInfo DeviceData)
	{
		string dataStr = "";
		TrySerializeToXml(DeviceData, out dataStr);

		return EncodeStringMessage(messageType, dataStr);
	}

	internal byte[] EncodeSatCall(MessageType messageType, SatCall call)
	{
		string dataStr = "";
		TrySerializeToXml(call, out dataStr);

		return EncodeStringMessage(messageType, dataStr);
	}

	internal byte[] EncodeBrabeVikCommand(brabeVikCommand cmd)
	{
		string cmdStr = "";
		TrySerializeToXml(cmd, out cmdStr);

		return EncodeStringMessage(MessageType.SendbrabeVikCmd, cmdStr);
	}

	internal byte[] EncodeRawCommand(brabeVikCommand cmd)
	{
		string cmdStr = "";
		TrySerializeToXml(cmd, out cmdStr);

		return EncodeStringMessage(MessageType.SendRawCmd, cmdStr);
	}

	/// <summary>
	/// index becomes the response's ID, pairing this reply with the message it answers.
	/// </summary>
	internal byte[] EncodeMessageResponse(MessageType messageType, int index, string strDataToSend)
	{
		MessageResponse response = new MessageResponse();
		response.ID = index;
		// The time is taken when the packet is encoded, not when the queue sends it, so a delayed
		// send carries the earlier time.
		response.LocalUTCTime = DateTime.UtcNow;
		response.Response = strDataToSend;
		string messageString = "";

		TrySerializeToXml(response, out messageString);

		return EncodeStringMessage(messageType, messageString);
	}

	internal byte[] EncodeCreatedMessage(MessageType messageType, CreatedMessage response)
	{
		string dataStr = "";
		TrySerializeToXml(response, out dataStr);

		return EncodeStringMessage(messageType, dataStr);
	}

	/// <summary>
	/// Always uses MessageType.NewMessage; callers cannot choose another type for a MessageStr.
	/// </summary>
	internal byte[] EncodeNewMessage(MessageStr message)
	{
		string dataStr = "";
		TrySerializeToXml(message, out dataStr);

		return EncodeStringMessage(MessageType.NewMessage, dataStr);
	}
}
