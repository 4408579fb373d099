using System;
using System.Xml.Serialization;

namespace mirivel.Messaging
{
	/// <summary>
	/// One message as the tracker sends it: its text, the reply, who it went to or came from, and
	/// when it was created and acknowledged over the link and over the satellite.
	/// </summary>
	[XmlRoot("MessageStr")]
	public class MessageStr
	{
		public int? MessageID;
		public int? ThreadID;
		public WebPacket.MessageType MsgType;
		public string MessageText;
		public string Response;
		public string DestinationName;
		public string Destination;
		public string From;
		public bool Local;
		public DateTime? CreatedTime;
		public bool AcknowledgedSent;
		public bool AcknowledgedSentSat;
		public DateTime? AcknowledgedSentTime;
		public DateTime? AcknowledgedSatSentTime;
	}
}
