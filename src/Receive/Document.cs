/*
 * Root of a received message: an optional Authenticate and any number of Request children in the
 * root namespace, converted to and from XML text through DocumentSerializer. Each conversion
 * builds its own serializer and reader or writer, so calls share no state.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace Torvodex.Designer.SimpleModellerAPI.Receive
{
#pragma warning disable 1591
	[XmlRoot(Namespace="http://www.aldedor.com", ElementName="Document", IsNullable=true)]
	public partial class Document
	{
		[XmlElement]
		public Authenticate Authenticate { get; set; }

		/// <summary>
		/// Each item is written as a direct Request child of the root, with no element wrapping the
		/// list.
		/// </summary>
		[XmlElement("Request")]
		public List<Request> RequestList { get; set; }

		[XmlNamespaceDeclarations]
		public XmlSerializerNamespaces Namespaces
		{
			get
			{
				XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
				ns.Add("Model", "http://www.aldedor.com");
				return ns;
			}
		}

		public string SerializeToString()
		{
			DocumentSerializer serializer = new DocumentSerializer();
			StringWriter writer = new System.IO.StringWriter();

			using (XmlTextWriter xmlWriter = new XmlTextWriter(writer))
			{
				xmlWriter.Formatting = System.Xml.Formatting.Indented;
				xmlWriter.Namespaces = true;
				serializer.Serialize(xmlWriter, this, this.Namespaces);
				xmlWriter.Close();
			}

			return writer.ToString();
		}

		public static Document DeserializeFromString(string xmlString)
		{
			DocumentSerializer serializer = new DocumentSerializer();
			StringReader reader = new StringReader(xmlString);

			using (XmlTextReader xmlReader = new XmlTextReader(reader))
			{
				xmlReader.Namespaces = true;
				// A null resolver keeps the reader from fetching external entities or DTDs named
				// in the input.
				xmlReader.XmlResolver = null;
				Document output = (Document)serializer.Deserialize(xmlReader);
				xmlReader.Close();
				return output;
			}
		}
	}
#pragma warning restore 1591
}
