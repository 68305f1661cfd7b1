/*
 * Defines the outgoing User, Request and Datasource elements. Request keeps Class and Method as
 * enums in code but writes them as string attributes through ClassString and MethodString. It
 * writes Process only when true, through ProcessSpecified, and holds at most one Dimension.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Torvodex.Designer.SimpleModellerAPI.Transmit
{
#pragma warning disable 1591
	public partial class User
	{
		/// <summary>
		/// All four fields start null, and a null string attribute is left out of the XML, so a
		/// User writes only the attributes that were set.
		/// </summary>
		private string m_Type;
		private string m_Name;
		private string m_Password;
		private string m_Ticket;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Password
		{
			get { return m_Password; }
			set { m_Password = value; }
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string Ticket
		{
			get { return m_Ticket; }
			set { m_Ticket = value; }
		}
	}

	public partial class Request
	{
		/// <summary>
		/// Member names are what appears in the Class attribute, so renaming one changes both the
		/// XML produced and the text accepted.
		/// </summary>
		public enum ClassType
		{
			None = 0,
			Administration = 1,
			Dimension = 2,
			Attribute = 3,
			Member = 4,
		}

		public enum MethodType
		{
			None = 0,
			ProcessAlea = 1,
			Authentications = 2,
			Add = 3,
			Edit = 4,
			Rename = 5,
			ChangeParent = 6,
		}

		#region Variables
		private ClassType m_Class = ClassType.None;
		private MethodType m_Method = MethodType.None;
		private bool m_Process = false;
		private string m_RequestID = string.Empty;
		private Dimension m_Dimension = null;
		#endregion

		[XmlAttribute]
		public string RequestID
		{
			get { return m_RequestID; }
			set { m_RequestID = value; }
		}

		[XmlIgnore]
		public ClassType Class
		{
			get { return m_Class; }
			set { m_Class = value; }
		}

		[System.Xml.Serialization.XmlAttribute("Class")]
		public string ClassString
		{
			// This is written even when the class is None, as the text None.
			get { return m_Class.ToString(); }
			// Parsing ignores case, so member reads as Member, and numeric text such as 4 also
			// parses; an unknown name throws ArgumentException, and null throws
			// ArgumentNullException.
			set { m_Class = (ClassType)Enum.Parse(typeof(ClassType), value, true); }
		}

		[XmlIgnore]
		public MethodType Method
		{
			get { return m_Method; }
			set { m_Method = value; }
		}

		[System.Xml.Serialization.XmlAttribute("Method")]
		public string MethodString
		{
			get { return m_Method.ToString(); }
			// The same rules as ClassString apply: changeparent reads as ChangeParent, and text
			// that is neither a name nor a number throws.
			set { m_Method = (MethodType)Enum.Parse(typeof(MethodType), value, true); }
		}

		[XmlAttribute]
		public bool Process
		{
			get { return m_Process; }
			set { m_Process = value; }
		}

		/// <summary>
		/// This reads m_Process, so the Process attribute is written only when it is true. Setting
		/// this to false also clears Process; setting it to true leaves Process as it is.
		/// </summary>
		[XmlIgnore]
		public bool ProcessSpecified
		{
			get { return m_Process; }
			set { if (!value) m_Process = false; }
		}

		[XmlElement]
		public Dimension Dimension
		{
			get { return m_Dimension; }
			set { m_Dimension = value; }
		}

		public Dimension AddDimension(string name)
		{
			// Replaces any earlier dimension, together with its attribute and member.
			this.m_Dimension = new Dimension();
			this.m_Dimension.Name = name;
			return this.m_Dimension;
		}
	}

	public partial class Datasource
	{
		/// <summary>
		/// These are null by default, like the User fields, so unset values produce no attribute.
		/// </summary>
		private string m_AleaServer;
		private string m_ModelName;
		private string m_DatabaseName;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string AleaServer
		{
			get { return m_AleaServer; }
			set { m_AleaServer = value; }
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string ModelName
		{
			get { return m_ModelName; }
			set { m_ModelName = value; }
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string DatabaseName
		{
			get { return m_DatabaseName; }
			set { m_DatabaseName = value; }
		}
	}
#pragma warning restore 1591
}
