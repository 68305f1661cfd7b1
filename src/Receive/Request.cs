/*
 * Parts of a received request: a Request carries its id and one outcome. That outcome is a Return
 * with a Response attribute, an Error with an id and a message, or a list of Authentication
 * entries. AddReturn and SetError clear every outcome before setting their own, while
 * AddAuthentication appends without clearing, so entries build up until the next Clear.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;


namespace Torvodex.Designer.SimpleModellerAPI.Receive
{
#pragma warning disable 1591
	public partial class Return
	{
		string m_response;

		[XmlAttribute]
		public string Response
		{
			get { return m_response; }
			set	{ m_response = value; }
		}
	}

	public partial class Request
	{
		string m_RequestID = string.Empty;

		[XmlAttribute]
		public string RequestID
		{
			get { return m_RequestID; }
			set	{ m_RequestID = value; }
		}

		Return m_Return = null;

		[XmlElement]
		public Return Return
		{ 
			get { return m_Return; }
			set { m_Return = value; }
		}

		Error m_Error = null;

		[XmlElement]
		public Error Error
		{
			get { return m_Error; }
			set { m_Error = value; }
		}

		/// <summary>
		/// The list starts empty rather than null, so AddAuthentication and Clear can use it at
		/// once; if the setter assigns null, both of them throw.
		/// </summary>
		List<Authentication> m_AuthenticationList = new List<Authentication>();

		[XmlElement("Authentication")]
		public List<Authentication> AuthenticationList
		{
			get { return m_AuthenticationList; }
			set	{ m_AuthenticationList = value; }
		}

		public Return AddReturn()
		{
			// Clear also empties the authentication list, so calling AddReturn after two
			// AddAuthentication calls leaves zero entries.
			Clear();
			this.m_Return = new Return();
			return this.m_Return;
		}

		public void SetError(string errorid, string message)
		{
			Clear();
			this.m_Error = new Error();
			this.m_Error.ErrorID = errorid;
			this.m_Error.Message = message;
		}

		public Authentication AddAuthentication()
		{
			Authentication temp = new Authentication();
			this.m_AuthenticationList.Add(temp);
			return temp;
		}

		private void Clear()
		{
			this.m_Return = null;
			this.m_Error = null;
			this.m_AuthenticationList.Clear();
		}
	}

	public partial class Error
	{
		#region Variables
		private string m_ErrorID = string.Empty;
		private string m_Message = string.Empty;
		#endregion

		[XmlAttribute]
		public string ErrorID 
		{
			get { return m_ErrorID; }
			set { m_ErrorID = value; }
		}

		[XmlAttribute]
		public string Message
		{
			get { return m_Message; }
			set { m_Message = value; }
		}
	}
#pragma warning restore 1591
}
