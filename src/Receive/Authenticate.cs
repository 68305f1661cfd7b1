/*
 * Declares delegate types that take each received element, and an Authenticate that carries either
 * a Connect holding a ticket or an Error. SetTicket and SetError each null the other child, so
 * whichever was called last decides which child is serialized.
 */
using System.Xml;
using System.Xml.Serialization;


namespace Torvodex.Designer.SimpleModellerAPI.Receive
{
#pragma warning disable 1591
	public delegate void DocumentDeserializedHandler(Document document);

	public delegate void AuthenticateDeserializedHandler(Authenticate authenticate);

	public delegate void ConnectDeserializedHandler(Connect connect);

	public delegate void AuthenticationDeserializedHandler(Authentication authentication);

	public delegate void ErrorDeserializedHandler(Error error);

	public delegate void RequestDeserializedHandler(Request request);

	public delegate void ReturnDeserializedHandler(Return @return);

	public partial class Authenticate
	{
		[XmlElement]
		public Connect Connect { get; set; }

		[XmlElement]
		public Error Error { get; set; }
		
		public void SetTicket(string ticket)
		{
			Connect = new Connect();
			Connect.Ticket = ticket;
			// A null element property is left out of the XML, so only Connect is written.
			Error = null;
		}

		public void SetError(string errorid, string message)
		{
			Error = new Error();
			Error.ErrorID = errorid;
			Error.Message = message;
			Connect = null;
		}
	}
#pragma warning restore 1591
}
