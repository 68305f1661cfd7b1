/*
 * Tests the reply model in the Receive namespace. Compose builds a two-request reply through the
 * Set and Add methods, and AssertComposed checks that exact shape after it is built, after a
 * string round trip and after a DocumentReader pass. Other tests compare SerializeToString with
 * XmlSerializer output character for character. Read wraps fragments in a Document root so the
 * reader's handling of repeated, unknown and missing nodes can be probed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Torvodex.Designer.SimpleModellerAPI.Receive;
using Xunit;


namespace Torvodex.Designer.SimpleModellerAPI.Tests
{
	public class ReceiveTests
	{
		private const string Ns = "http://www.aldedor.com";

		/// <summary>
		/// Request 0 succeeds with a return and two authentications. Request 1 fails with a message
		/// holding XML markup characters, so serialization must escape them.
		/// </summary>
		private static Document Compose()
		{
			Document document = new Document();
			document.Authenticate = new Authenticate();
			document.Authenticate.SetTicket("T-1");
			document.RequestList = new List<Request>();

			Request done = new Request();
			done.RequestID = "0";
			// The return is added before the authentications because AddReturn clears the
			// authentication list.
			done.AddReturn().Response = "added";
			Authentication authentication = done.AddAuthentication();
			authentication.Name = "Region";
			authentication.Password = true;
			// A second authentication left at its defaults, so the list holds two entries.
			done.AddAuthentication();
			document.RequestList.Add(done);

			Request failed = new Request();
			failed.RequestID = "1";
			failed.SetError("42", "not <found> & gone");
			document.RequestList.Add(failed);
			return document;
		}

		private static void AssertComposed(Document document)
		{
			Assert.Equal("T-1", document.Authenticate.Connect.Ticket);
			Assert.Null(document.Authenticate.Error);
			Assert.Equal(2, document.RequestList.Count);
			Request done = document.RequestList[0];
			Assert.Equal("0", done.RequestID);
			Assert.Equal("added", done.Return.Response);
			Assert.Null(done.Error);
			Assert.Equal(2, done.AuthenticationList.Count);
			Authentication first = done.AuthenticationList[0];
			// UserName was never set, so false here checks that an unset flag stays false on every
			// path.
			Assert.Equal(("Region", false, true), (first.Name, first.UserName, first.Password));
			Request failed = document.RequestList[1];
			Assert.Equal("1", failed.RequestID);
			Assert.Null(failed.Return);
			Assert.Empty(failed.AuthenticationList);
			Assert.Equal(("42", "not <found> & gone"), (failed.Error.ErrorID, failed.Error.Message));
		}

		/// <summary>
		/// Wraps a body fragment in a Document root in the Ns namespace.
		/// </summary>
		private static Document Read(string body)
		{
			return Document.DeserializeFromString("<Document xmlns=\"" + Ns + "\">" + body + "</Document>");
		}

		[Fact]
		public void ComposesAReply()
		{
			AssertComposed(Compose());

			// SetTicket and SetError exclude each other: each call clears the other's child, so
			// the last call decides which one remains.
			Authenticate authenticate = new Authenticate();
			authenticate.SetTicket("T");
			authenticate.SetError("E", "m");
			Assert.Null(authenticate.Connect);
			Assert.Equal(("E", "m"), (authenticate.Error.ErrorID, authenticate.Error.Message));
			authenticate.SetTicket("T2");
			Assert.Null(authenticate.Error);
			Assert.Equal("T2", authenticate.Connect.Ticket);
		}

		[Fact]
		public void EachOutcomeDropsTheEarlierOneAndItsAuthentications()
		{
			Request request = new Request();
			request.AddReturn();
			request.AddAuthentication();
			// Setting an error discards the return and every authentication added so far.
			request.SetError("E", "m");
			Assert.Null(request.Return);
			Assert.Empty(request.AuthenticationList);

			// An authentication added before AddReturn is dropped as well, so the return must come
			// first.
			request.AddAuthentication();
			Return result = request.AddReturn();
			Assert.Null(request.Error);
			Assert.Empty(request.AuthenticationList);
			Assert.Same(result, request.Return);
		}

		[Fact]
		public void RoundTripsThroughAString()
		{
			AssertComposed(Document.DeserializeFromString(Compose().SerializeToString()));
		}

		[Fact]
		public void WritesWhatXmlSerializerWrites()
		{
			// Builds states the Set and Add methods never produce: an Error beside a Connect, a
			// null message, a null RequestID, an empty Error beside a Return, and a blank Request.
			Document partial = Compose();
			partial.Authenticate.SetError("E", null);
			partial.Authenticate.Connect = new Connect();
			partial.RequestList[0].RequestID = null;
			partial.RequestList[0].Error = new Error();
			partial.RequestList.Add(new Request());

			// Output must equal XmlSerializer writing through an indented XmlTextWriter with the
			// document's own Namespaces, for the full, partial and empty documents.
			foreach (Document document in new[] { Compose(), partial, new Document() })
			{
				StringWriter expected = new StringWriter();
				using (XmlTextWriter xmlWriter = new XmlTextWriter(expected))
				{
					xmlWriter.Formatting = Formatting.Indented;
					new XmlSerializer(typeof(Document)).Serialize(xmlWriter, document, document.Namespaces);
				}
				Assert.Equal(expected.ToString(), document.SerializeToString());
			}
		}

		[Fact]
		public void ReaderRaisesAnEventForEachElement()
		{
			DocumentReader reader = new DocumentReader();
			List<object> seen = new List<object>();
			reader.DocumentDeserialized += o => seen.Add(o);
			reader.ErrorDeserialized += o => seen.Add(o);
			reader.RequestDeserialized += o => seen.Add(o);
			reader.AuthenticationDeserialized += o => seen.Add(o);
			reader.ReturnDeserialized += o => seen.Add(o);
			reader.AuthenticateDeserialized += o => seen.Add(o);
			reader.ConnectDeserialized += o => seen.Add(o);

			Document document;
			using (XmlTextReader xmlReader = new XmlTextReader(new StringReader(Compose().SerializeToString())))
			{
				document = (Document)new DocumentSerializer(reader).Deserialize(xmlReader);
			}

			Request done = document.RequestList[0];
			// Each event fires when its element ends, so children come before their parent and the
			// Document comes last. The comparer checks the very instances in the result.
			object[] expected = {
				document.Authenticate.Connect, document.Authenticate,
				done.Return, done.AuthenticationList[0], done.AuthenticationList[1], done,
				document.RequestList[1].Error, document.RequestList[1],
				document,
			};
			Assert.Equal(expected, seen, ReferenceEqualityComparer.Instance);
		}

		[Fact]
		public void ReaderKeepsTheFirstSingleChildAndSkipsUnknownNodes()
		{
			// Each single-valued child keeps its first occurrence (Error a, Ticket t, Return one,
			// Error c), and the Authenticate keeps both an Error and a Connect. The second
			// Authenticate, unknown attributes, and the Unknown element with its nested Request
			// are skipped, while Authentication elements keep adding to the list.
			Document document = Read(
				"<Authenticate Odd=\"1\"><Error ErrorID=\"a\"/><Connect><Ticket>t</Ticket><Ticket>u</Ticket></Connect><Error ErrorID=\"b\"/></Authenticate>" +
				"<Authenticate/><Unknown><Request/></Unknown>" +
				"<Request RequestID=\"r\" Other=\"x\"><Return Response=\"one\"/><Return Response=\"two\"/><Error ErrorID=\"c\"/><Error ErrorID=\"d\"/>" +
				"<Authentication Name=\"n\" UserName=\"1\"/><Other/><Authentication Password=\"true\"/></Request>");
			Assert.Equal(("a", "t"), (document.Authenticate.Error.ErrorID, document.Authenticate.Connect.Ticket));
			Request request = Assert.Single(document.RequestList);
			Assert.Equal(("r", "one", "c"), (request.RequestID, request.Return.Response, request.Error.ErrorID));
			Assert.Equal(2, request.AuthenticationList.Count);
			// UserName="1" reads as true. An absent Name reads as an empty string, not null.
			Assert.Equal(("n", true, false), (request.AuthenticationList[0].Name, request.AuthenticationList[0].UserName, request.AuthenticationList[0].Password));
			Assert.Equal(("", true), (request.AuthenticationList[1].Name, request.AuthenticationList[1].Password));
		}

		[Fact]
		public void ReadsAnEmptyDocumentAndRefusesAnotherRoot()
		{
			// An empty root yields a null Authenticate but an empty, non-null RequestList.
			Document document = Document.DeserializeFromString("<Document xmlns=\"" + Ns + "\"/>");
			Assert.Null(document.Authenticate);
			Assert.Empty(document.RequestList);

			// A wrong root name or a wrong namespace both throw InvalidOperationException.
			Assert.Throws<InvalidOperationException>(() => Document.DeserializeFromString("<Reply xmlns=\"" + Ns + "\"/>"));
			Assert.Throws<InvalidOperationException>(() => Document.DeserializeFromString("<Document xmlns=\"urn:other\"/>"));
		}
	}
}
