/*
 * Declares delegate types for deserialization callbacks, and an outgoing Authenticate whose User
 * and Datasource children start as empty objects. Callers can then set their attributes without
 * creating them.
 */
using System.Xml;
using System.Xml.Serialization;


namespace Torvodex.Designer.SimpleModellerAPI.Transmit
{
#pragma warning disable 1591
	public delegate void DocumentDeserializedHandler(Document document);

	public delegate void AuthenticateDeserializedHandler(Authenticate authenticate);

	public delegate void UserDeserializedHandler(User user);

	public delegate void DatasourceDeserializedHandler(Datasource datasource);

	public partial class Authenticate
	{
		[XmlElement]
		public User User { get; set; } = new User();

		[XmlElement]
		public Datasource Datasource { get; set; } = new Datasource();
	}
#pragma warning restore 1591
}
