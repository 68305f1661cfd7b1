/*
 * Declares delegate types for element callbacks, and a Dimension with a Name attribute and at most
 * one Attribute and one Member child. Each Add method replaces the current child and returns the
 * new one for the caller to fill in.
 */
using System;
using System.Xml;
using System.Xml.Serialization;


namespace Torvodex.Designer.SimpleModellerAPI.Transmit
{
#pragma warning disable 1591
	public delegate void RequestDeserializedHandler(Request request);

	public delegate void DimensionDeserializedHandler(Dimension dimension);

	public delegate void MemberDeserializedHandler(Member member);

	public delegate void ParentMemberDeserializedHandler(ParentMember parentMember);

	public delegate void AttributeValueDeserializedHandler(AttributeValue attributeValue);

	public delegate void AttributeDeserializedHandler(Attribute attribute);

	public partial class Dimension
	{
		#region Variables
		private string m_Name = string.Empty;
		private Attribute m_attribute = null;
		private Member m_member = null;
		#endregion

		[XmlAttribute]
		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		[XmlElement]
		public Attribute Attribute
		{
			get { return m_attribute; }
			set { m_attribute = value; }
		}

		[XmlElement]
		public Member Member
		{
			get { return m_member; }
			set { m_member = value; }
		}

		public Attribute AddAttribute(string name, string description, Attribute.AttributeType type)
		{
			// Minus one marks a length or precision as not given, so AddAttribute(n, d, t) stores
			// Length -1 and Precision -1.
			return this.AddAttribute(name, description, type, -1, -1);
		}

		public Attribute AddAttribute(string name, string description, Attribute.AttributeType type, int length)
		{
			// With a length of 50, this stores Length 50 and Precision -1.
			return this.AddAttribute(name, description, type, length, -1);
		}

		public Attribute AddAttribute(string name, string description, Attribute.AttributeType type, int length, int precision)
		{
			// All three overloads end here, and any Attribute set earlier is replaced.
			this.m_attribute = new Attribute();
			this.m_attribute.Name = name;
			this.m_attribute.Description = description;
			this.m_attribute.Type = type;
			this.m_attribute.Length = length;
			this.m_attribute.Precision = precision;
			return this.m_attribute;
		}

		public Member AddMember()
		{
			// Any Member set earlier is dropped, not kept beside the new one.
			this.m_member = new Member();
			return this.m_member;
		}
	}
#pragma warning restore 1591
}
