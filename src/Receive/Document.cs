using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace Torvodex.Designer.SimpleModellerAPI.Receive
{
#pragma warning disable 1591
	[XmlRoot(Namespace="http://www.vendor.example", ElementName="Document", IsNullable=true)]
	public partial class Document
	{
		[XmlElement]
		public Authenticate Authenticate { get; set; }

		[XmlElement("Request")]
		public List<Request> RequestList { get; set; }

		/// <summary>
		/// This value is built fresh on every get and has no setter. The output therefore always
		/// declares this namespace under the Model prefix.
		/// </summary>
		[XmlNamespaceDeclarations]
		public XmlSerializerNamespaces Namespaces
		{
			get
			{
				XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
				ns.Add("Model", "http://www.vendor.example");
				return ns;
			}
		}
	}
#pragma warning restore 1591
}
