/*
 * Root of an outgoing message: an optional Authenticate and an ordered list of Request children in
 * the root namespace, written with the Model prefix. AddRequest numbers requests by position.
 * GetMembersSpecifiedByUniqueName gathers the members that the requests name by unique name. The
 * remaining methods convert the whole tree to and from a file or a string, each through a new
 * DocumentSerializer.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;


namespace Torvodex.Designer.SimpleModellerAPI.Transmit
{
#pragma warning disable 1591
	[XmlRoot(Namespace="http://www.aldedor.com", ElementName="Document", DataType="string", IsNullable=true)]
	public partial class Document
	{
		#region Variables
		private string m_Name = string.Empty;
		private string m_Description = string.Empty;
		/// <summary>
		/// Null until AddAuthenticate or the setter assigns it, and a null Authenticate is left out
		/// of the XML.
		/// </summary>
		private Authenticate m_Authenticate;
		private List<Request> m_RequestList = new List<Request>();
		#endregion

		[XmlElement]
		public Authenticate Authenticate
		{
			get { return m_Authenticate; }
			set { m_Authenticate = value; }
		}

		[XmlElement("Request")]
		public List<Request> RequestList
		{
			get { return m_RequestList; }
			set { m_RequestList = value; }
		}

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

		public Authenticate AddAuthenticate()
		{
			// Replaces any earlier Authenticate, and the User and Datasource values set on it are
			// lost.
			this.m_Authenticate = new Authenticate();
			return this.m_Authenticate;
		}

		public Request AddRequest()
		{
			Request temp = new Request();
			// The id is the count before adding, so the first three requests get 0, 1 and 2;
			// requests put into RequestList directly keep whatever id they already carry.
			temp.RequestID = m_RequestList.Count.ToString();
			this.m_RequestList.Add(temp);
			return temp;
		}

		/// <summary>
		/// Results follow request order, and within a request they go member, then parent, then old
		/// parent. Duplicates are kept.
		/// </summary>
		public List<Member> GetMembersSpecifiedByUniqueName()
		{
			List<Member> MemberList = new List<Member>();
			Dimension dimension;
			Member member;

			foreach (Request request in m_RequestList)
			{
				dimension = request.Dimension;

				if (dimension != null)
				{
					member = dimension.Member;

					if (member != null)
					{
						// Each check stands alone, so a member without a unique name is skipped
						// while its parent or old parent can still be added.
						if (member.NameUnique != null)
						{
							MemberList.Add(member);
						}

						if (member.Parent != null && member.Parent.NameUnique != null)
						{
							MemberList.Add(member.Parent);
						}

						if (member.OldParent != null && member.OldParent.NameUnique != null)
						{
							MemberList.Add(member.OldParent);
						}
					}
				}
			}

			return MemberList;
		}

		public void SerializeToFile(string path)
		{
			DocumentSerializer serializer = new DocumentSerializer();

			// This writer creates or overwrites the file as UTF-8. Unlike SerializeToString, it
			// leaves Formatting at None, so the output is not indented.
			using (XmlTextWriter writer = new XmlTextWriter(path, Encoding.UTF8))
			{
				writer.Namespaces = true;
				serializer.Serialize(writer, this, this.Namespaces);
				writer.Close();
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

		public static Document DeserializeFromFile(string path)
		{
			DocumentSerializer serializer = new DocumentSerializer();

			using (XmlTextReader reader = new XmlTextReader(path))
			{
				reader.Namespaces = true;
				// A null resolver keeps external entities and DTDs named in the file from being
				// fetched.
				reader.XmlResolver = null;
				Document output = (Document) serializer.Deserialize(reader);
				reader.Close();
				return output;
			}
		}

		public static Document DeserializeFromString(string xmlString)
		{
			DocumentSerializer serializer = new DocumentSerializer();
			StringReader reader = new StringReader(xmlString);

			using (XmlTextReader xmlReader = new XmlTextReader(reader))
			{
				xmlReader.Namespaces = true;
				xmlReader.XmlResolver = null;
				Document output = (Document)serializer.Deserialize(xmlReader);
				xmlReader.Close();
				return output;
			}
		}
	}
#pragma warning restore 1591
}
