/*
 * Builds a modeller request document in memory, saves it to a temporary XML file, reads it back
 * and prints what came through. It then builds a reply document, turns it into an XML string,
 * parses that string and prints each request's outcome. The Transmit types carry the outgoing
 * requests and the Receive types carry the replies, and each document is read back through its own
 * serializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Transmit = Torvodex.Designer.SimpleModellerAPI.Transmit;
using Receive = Torvodex.Designer.SimpleModellerAPI.Receive;


namespace Torvodex.Designer.SimpleModellerAPI.Example
{
	public static class Program
	{
		public static void Main()
		{
			// A request: sign in, add a dimension with an attribute, then add a member under a parent.
			Transmit.Document request = new Transmit.Document();
			Transmit.Authenticate authenticate = request.AddAuthenticate();
			authenticate.User.Name = "modeller";
			authenticate.User.Password = "secret";
			authenticate.Datasource.ModelName = "Sales";
			authenticate.Datasource.DatabaseName = "Plan";

			Transmit.Request addDimension = request.AddRequest();
			addDimension.Class = Transmit.Request.ClassType.Dimension;
			addDimension.Method = Transmit.Request.MethodType.Add;
			addDimension.AddDimension("Region").AddAttribute("Code", "Region code", Transmit.Attribute.AttributeType.String, 8);

			Transmit.Request addMember = request.AddRequest();
			addMember.Class = Transmit.Request.ClassType.Member;
			addMember.Method = Transmit.Request.MethodType.Add;
			addMember.Process = true;
			Transmit.Member member = addMember.AddDimension("Region").AddMember();
			member.Name = "North";
			member.NameUnique = "[Region].[North]";
			member.AddAttributeValue("Code", "N");
			member.AddParent("All", "[Region].[All]", 0.5);

			// The file exists only between writing and reading: it is deleted right after
			// DeserializeFromFile, so the path printed below no longer names a file.
			string path = Path.Combine(Path.GetTempPath(), "SimpleModellerAPI-example-request.xml");
			request.SerializeToFile(path);
			Transmit.Document requestRead = Transmit.Document.DeserializeFromFile(path);
			File.Delete(path);

			Console.WriteLine("Request read back from " + path + ":");
			Console.WriteLine("  user " + requestRead.Authenticate.User.Name + ", model " + requestRead.Authenticate.Datasource.ModelName);
			foreach (Transmit.Request read in requestRead.RequestList)
			{
				Console.WriteLine("  request " + read.RequestID + ": " + read.Class + " " + read.Method + " on dimension " + read.Dimension.Name);
			}
			// GetType().Name prints the concrete runtime type of each member returned, which may
			// be more specific than the declared Transmit.Member.
			foreach (Transmit.Member named in requestRead.GetMembersSpecifiedByUniqueName())
			{
				Console.WriteLine("  member by unique name: " + named.NameUnique + " (" + named.GetType().Name + ")");
			}

			// The reply: a ticket, one request that succeeded and one that failed.
			Receive.Document reply = new Receive.Document();
			reply.Authenticate = new Receive.Authenticate();
			reply.Authenticate.SetTicket("T-1234");
			// RequestList is assigned here because the reply requests below are added to it
			// directly with List.Add.
			reply.RequestList = new List<Receive.Request>();

			Receive.Request done = new Receive.Request();
			done.RequestID = "0";
			done.AddReturn().Response = "Dimension added";
			Receive.Authentication authentication = done.AddAuthentication();
			authentication.Name = "Region";
			authentication.UserName = true;
			reply.RequestList.Add(done);

			Receive.Request failed = new Receive.Request();
			failed.RequestID = "1";
			// Only SetError is called for this request, and no Return is added, so after the round
			// trip it is meant to take the error branch below.
			failed.SetError("42", "Parent not found");
			reply.RequestList.Add(failed);

			string replyXml = reply.SerializeToString();
			Receive.Document replyRead = Receive.Document.DeserializeFromString(replyXml);

			Console.WriteLine();
			Console.WriteLine("Reply written:");
			Console.WriteLine(replyXml);
			Console.WriteLine("Reply read back:");
			Console.WriteLine("  ticket " + replyRead.Authenticate.Connect.Ticket);
			foreach (Receive.Request read in replyRead.RequestList)
			{
				// A request read back with an Error element takes this branch; in this example
				// that is request 1, printed with error 42 and its message.
				if (read.Error != null)
				{
					Console.WriteLine("  request " + read.RequestID + ": error " + read.Error.ErrorID + " " + read.Error.Message);
				}
				else
				{
					Console.WriteLine("  request " + read.RequestID + ": " + read.Return.Response);
				}
				// The reader creates AuthenticationList for every Request it reads, even one with
				// no Authentication elements, so for request 1 this loop runs zero times instead
				// of failing on null.
				foreach (Receive.Authentication granted in read.AuthenticationList)
				{
					// UserName and Password are booleans that the writer always emits as
					// attributes, so each prints True or False after the round trip.
					Console.WriteLine("    authentication " + granted.Name + " user name " + granted.UserName + ", password " + granted.Password);
				}
			}
		}
	}
}
