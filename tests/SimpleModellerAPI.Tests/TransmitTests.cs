/*
 * Tests the request model in the Transmit namespace, where a Document holds an Authenticate and a
 * list of Requests. Compose builds a two-request document through the Add methods, and
 * AssertComposed checks that shape, including values the Add methods fill in on their own. The
 * round-trip tests pass the document through a string and a temporary file. Read wraps fragments
 * in a Document root to test how the reader handles case, absent values, repeats and unknown
 * nodes. AttributesWritten lists the attributes in the written XML to show which values at their
 * defaults are left out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Torvodex.Designer.SimpleModellerAPI.Transmit;
using Xunit;
using Attribute = Torvodex.Designer.SimpleModellerAPI.Transmit.Attribute;


namespace Torvodex.Designer.SimpleModellerAPI.Tests
{
	public class TransmitTests
	{
		private const string Ns = "http://www.aldedor.com";

		private static Document Compose()
		{
			Document document = new Document();
			// AddAuthenticate returns an Authenticate whose User and Datasource already exist, so
			// they are filled in directly.
			Authenticate authenticate = document.AddAuthenticate();
			authenticate.User.Name = "user";
			authenticate.Datasource.ModelName = "model";

			Request dimensionRequest = document.AddRequest();
			dimensionRequest.Class = Request.ClassType.Attribute;
			dimensionRequest.Method = Request.MethodType.Add;
			// Length 10 and precision 2 are passed explicitly. Without them AddAttribute stores
			// -1.
			dimensionRequest.AddDimension("Region").AddAttribute("Code", "the code", Attribute.AttributeType.Number, 10, 2);

			Request memberRequest = document.AddRequest();
			memberRequest.Class = Request.ClassType.Member;
			memberRequest.Method = Request.MethodType.ChangeParent;
			memberRequest.Process = true;
			Member member = memberRequest.AddDimension("Region").AddMember();
			member.Name = "North";
			member.NameUnique = "[North]";
			member.Type = Member.MemberType.Numeric;
			member.NewName = "Nord";
			// The number 7 becomes attribute value text, which is read back as "7".
			member.AddAttributeValue("Code", 7);
			member.AddParent("All", "[All]", 0.5);
			// AddOldParent takes no weight and reads back as 1.0, while the parent keeps the 0.5
			// passed above.
			member.AddOldParent("Old", "[Old]");
			return document;
		}

		private static void AssertComposed(Document document)
		{
			Assert.Equal("user", document.Authenticate.User.Name);
			Assert.Equal("model", document.Authenticate.Datasource.ModelName);
			Assert.Equal(2, document.RequestList.Count);
			Request first = document.RequestList[0];
			// No RequestID was set: AddRequest numbers requests from "0" in the order they are
			// added.
			Assert.Equal("0", first.RequestID);
			Assert.Equal(Request.ClassType.Attribute, first.Class);
			Assert.Equal(Request.MethodType.Add, first.Method);
			Assert.False(first.Process);
			Attribute attribute = first.Dimension.Attribute;
			Assert.Equal(("Code", "the code", Attribute.AttributeType.Number, 10, 2), (attribute.Name, attribute.Description, attribute.Type, attribute.Length, attribute.Precision));

			Request second = document.RequestList[1];
			Assert.Equal("1", second.RequestID);
			Assert.Equal(Request.MethodType.ChangeParent, second.Method);
			Assert.True(second.Process);
			Member member = second.Dimension.Member;
			Assert.Equal(("North", "[North]", Member.MemberType.Numeric, "Nord"), (member.Name, member.NameUnique, member.Type, member.NewName));
			Assert.Equal("7", Assert.Single(member.AttributeValueList).Value);
			Assert.Equal(("All", "[All]", 0.5), (member.Parent.Name, member.Parent.NameUnique, member.Parent.Weight));
			Assert.Equal(("Old", "[Old]", 1.0), (member.OldParent.Name, member.OldParent.NameUnique, member.OldParent.Weight));
		}

		private static Document Read(string body)
		{
			return Document.DeserializeFromString("<Document xmlns=\"" + Ns + "\">" + body + "</Document>");
		}

		[Fact]
		public void ComposesARequest()
		{
			Document document = Compose();
			AssertComposed(document);
			Dimension dimension = new Dimension();
			// Without length and precision both are -1. Passing only a length of 20 still leaves
			// precision at -1.
			Assert.Equal((-1, -1), (dimension.AddAttribute("a", "d", Attribute.AttributeType.Date).Length, dimension.Attribute.Precision));
			Assert.Equal((20, -1), (dimension.AddAttribute("a", "d", Attribute.AttributeType.Date, 20).Length, dimension.Attribute.Precision));
			// AddParent stores a ParentMember, not a plain Member.
			Assert.IsType<ParentMember>(document.RequestList[1].Dimension.Member.Parent);
		}

		[Fact]
		public void RoundTripsThroughAString()
		{
			string xml = Compose().SerializeToString();
			XmlDocument parsed = new XmlDocument();
			parsed.LoadXml(xml);
			// The root is written with the Model prefix bound to Ns.
			Assert.Equal("Model:Document", parsed.DocumentElement.Name);
			Assert.Equal(Ns, parsed.DocumentElement.NamespaceURI);
			AssertComposed(Document.DeserializeFromString(xml));
		}

		[Fact]
		public void RoundTripsThroughAFile()
		{
			// A fresh temporary file for each run, deleted in finally even when an assertion
			// fails.
			string path = Path.GetTempFileName();
			try
			{
				Compose().SerializeToFile(path);
				AssertComposed(Document.DeserializeFromFile(path));
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void ListsMembersSpecifiedByUniqueName()
		{
			Document document = Compose();
			// This member has no unique name and its parent's unique name is null, so only "[o]"
			// from the old parent is listed. The two requests that follow, one with no dimension
			// and one with a dimension but no member, add nothing.
			Member unnamed = document.AddRequest().AddDimension("D").AddMember();
			unnamed.AddOldParent("o", "[o]");
			unnamed.AddParent("p", null, 1);
			document.AddRequest();
			document.AddRequest().AddDimension("Empty");

			List<string> names = document.GetMembersSpecifiedByUniqueName().ConvertAll(m => m.NameUnique);
			// Names come request by request, and within a member in the order member, parent, old
			// parent.
			Assert.Equal(new[] { "[North]", "[All]", "[Old]", "[o]" }, names);
		}

		[Fact]
		public void ReaderRaisesAnEventForEachElement()
		{
			DocumentReader reader = new DocumentReader();
			List<object> seen = new List<object>();
			reader.DocumentDeserialized += o => seen.Add(o);
			reader.RequestDeserialized += o => seen.Add(o);
			reader.DimensionDeserialized += o => seen.Add(o);
			reader.MemberDeserialized += o => seen.Add(o);
			reader.ParentMemberDeserialized += o => seen.Add(o);
			reader.AttributeValueDeserialized += o => seen.Add(o);
			reader.AttributeDeserialized += o => seen.Add(o);
			reader.AuthenticateDeserialized += o => seen.Add(o);
			reader.DatasourceDeserialized += o => seen.Add(o);
			reader.UserDeserialized += o => seen.Add(o);

			Document document;
			using (XmlTextReader xmlReader = new XmlTextReader(new StringReader(Compose().SerializeToString())))
			{
				document = (Document)new DocumentSerializer(reader).Deserialize(xmlReader);
			}

			Member member = document.RequestList[1].Dimension.Member;
			// Children come before their parent and the Document comes last. The member's children
			// are reported as attribute values, then old parent, then parent, although Compose
			// added the parent first.
			object[] expected = {
				document.Authenticate.User, document.Authenticate.Datasource, document.Authenticate,
				document.RequestList[0].Dimension.Attribute, document.RequestList[0].Dimension, document.RequestList[0],
				member.AttributeValueList[0], member.OldParent, member.Parent, member, document.RequestList[1].Dimension, document.RequestList[1],
				document,
			};
			Assert.Equal(expected, seen, ReferenceEqualityComparer.Instance);
		}

		/// <summary>
		/// Returns one "Element.attribute" entry for each attribute of each element in the written
		/// XML.
		/// </summary>
		private static List<string> AttributesWritten(Document document)
		{
			XmlDocument parsed = new XmlDocument();
			parsed.LoadXml(document.SerializeToString());
			List<string> names = new List<string>();
			foreach (XmlElement element in parsed.GetElementsByTagName("*"))
			{
				foreach (XmlAttribute attribute in element.Attributes)
				{
					names.Add(element.LocalName + "." + attribute.Name);
				}
			}
			return names;
		}

		[Fact]
		public void DefaultValuesAreLeftOut()
		{
			// Each of these is written only when its value differs from its default.
			string[] optional = { "Attribute.Length", "Attribute.Precision", "Parent.Weight", "Request.Process", "Parent.RemoveFromAll", "Member.Type" };
			Document document = new Document();
			Request request = document.AddRequest();
			request.AddDimension("D").AddAttribute("a", "d", Attribute.AttributeType.String);
			Member member = request.Dimension.AddMember();
			member.AddParent("p", "[p]", 1);
			List<string> written = AttributesWritten(document);
			// The attribute type is written even for String.
			Assert.Contains("Attribute.Type", written);
			Assert.Empty(Array.FindAll(optional, written.Contains));

			request.Process = true;
			// Length and precision of 0 are written, so the value left out is -1, not 0.
			request.Dimension.AddAttribute("a", "d", Attribute.AttributeType.String, 0, 0);
			// Setting the member type to String makes Member.Type appear.
			member.Type = Member.MemberType.String;
			// A second AddParent replaces the parent. Weight 2 differs from the default 1, so
			// Parent.Weight is written.
			member.AddParent("p", "[p]", 2);
			((ParentMember)member.Parent).RemoveFromAll = true;
			Assert.Equal(optional, Array.FindAll(optional, AttributesWritten(document).Contains));
		}

		[Fact]
		public void ProcessAndRemoveFromAllReadBackAsWritten()
		{
			// A null text means both attributes are left out of the XML, which must read as false.
			foreach ((string text, bool expected) in new[] { ("false", false), ("true", true), (null, false) })
			{
				Document document = Read(text == null
					? "<Request><Dimension><Member><Parent/></Member></Dimension></Request>"
					: "<Request Process=\"" + text + "\"><Dimension><Member><Parent RemoveFromAll=\"" + text + "\"/></Member></Dimension></Request>");
				Assert.Equal(expected, document.RequestList[0].Process);
				Assert.Equal(expected, document.RequestList[0].Dimension.Member.Parent.RemoveFromAll);
			}
		}

		[Fact]
		public void TextsParseIgnoringCase()
		{
			// Lower-case enum names parse, and Class="2" and Method="3" are read as numbers,
			// mapping to Dimension and Add as asserted below.
			Document document = Read(
				"<Request Class=\"member\" Method=\"rename\"><Dimension><Attribute Type=\"logical\"/><Member Type=\"numeric\"/></Dimension></Request>" +
				"<Request Class=\"2\" Method=\"3\"/>");
			Assert.Equal((Request.ClassType.Member, Request.MethodType.Rename), (document.RequestList[0].Class, document.RequestList[0].Method));
			Assert.Equal(Attribute.AttributeType.Logical, document.RequestList[0].Dimension.Attribute.Type);
			Assert.Equal(Member.MemberType.Numeric, document.RequestList[0].Dimension.Member.Type);
			Assert.Equal((Request.ClassType.Dimension, Request.MethodType.Add), (document.RequestList[1].Class, document.RequestList[1].Method));

			// A name matching no attribute type fails the whole read with an
			// InvalidOperationException wrapping an InvalidCastException.
			InvalidOperationException error = Assert.Throws<InvalidOperationException>(() => Read("<Request><Dimension><Attribute Type=\"Text\"/></Dimension></Request>"));
			Assert.IsType<InvalidCastException>(error.InnerException);
		}

		[Fact]
		public void ParentMemberStandingAsMemberReadsBackAsParentMember()
		{
			Document document = new Document();
			ParentMember member = new ParentMember();
			member.Weight = 3;
			// A ParentMember placed where a plain Member is expected.
			document.AddRequest().AddDimension("D").Member = member;

			Member read = Document.DeserializeFromString(document.SerializeToString()).RequestList[0].Dimension.Member;
			// The read restores the ParentMember type and its weight, not just a plain Member.
			Assert.Equal(3, Assert.IsType<ParentMember>(read).Weight);
		}

		[Fact]
		public void FirstOfASingleChildWinsAndUnknownNodesAreSkipped()
		{
			// The first Authenticate, first Dimension, and that dimension's first Attribute and
			// first Member win. Later repeats, unknown attributes, the Unknown element with its
			// nested Request, and an element in another namespace are skipped.
			Document document = Read(
				"<Authenticate><User Name=\"a\"/></Authenticate><Authenticate><User Name=\"b\"/></Authenticate><Unknown><Request/></Unknown>" +
				"<Request Odd=\"1\" RequestID=\"r\"><Dimension Name=\"one\"><Attribute Name=\"a1\"/><Attribute Name=\"a2\"/><Member Name=\"m1\"/><Member Name=\"m2\"/></Dimension>" +
				"<Dimension Name=\"two\"/><Other xmlns=\"urn:other\"/></Request>");
			Assert.Equal("a", document.Authenticate.User.Name);
			Request request = Assert.Single(document.RequestList);
			Assert.Equal("r", request.RequestID);
			Assert.Equal(("one", "a1", "m1"), (request.Dimension.Name, request.Dimension.Attribute.Name, request.Dimension.Member.Name));
		}

		[Fact]
		public void ReadsAnEmptyDocumentAndRefusesAnotherRoot()
		{
			// An empty root yields a null Authenticate and an empty, non-null RequestList.
			Document document = Document.DeserializeFromString("<Document xmlns=\"" + Ns + "\"/>");
			Assert.Null(document.Authenticate);
			Assert.Empty(document.RequestList);

			// Either a different root name or a different namespace throws
			// InvalidOperationException.
			Assert.Throws<InvalidOperationException>(() => Document.DeserializeFromString("<Other xmlns=\"" + Ns + "\"/>"));
			Assert.Throws<InvalidOperationException>(() => Document.DeserializeFromString("<Document xmlns=\"urn:other\"/>"));
		}
	}
}
