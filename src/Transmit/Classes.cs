/*
 * Defines the model data that XmlSerializer writes and reads as XML. Attribute describes a typed
 * attribute, AttributeValue pairs a name with a string value, and Member holds values and an
 * optional parent and old parent. ParentMember extends Member with a weight and a removal flag.
 * Enum properties are hidden from the serializer and exposed as case-insensitive "Type" strings.
 * The Specified properties treat sentinel values as "not set", so the serializer leaves those
 * attributes out when writing.
 */
namespace Torvodex.Designer.SimpleModellerAPI.Transmit
{
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System;
    using System.Xml.Schema;
    using System.ComponentModel;


    [XmlType(AnonymousType=true)]
    [XmlRoot(IsNullable=false)]
    public class Attribute
    {
        private string m_name;
        private string m_desc;
        private AttributeType m_attributeType;
        /// <summary>
        /// -1 means "no length", so LengthSpecified is false and the Length attribute is left out.
        /// A real length of 0 still counts as specified.
        /// </summary>
        private int m_length = -1;
        private int m_precision = -1;

        [XmlAttribute]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
    
        [XmlAttribute]
        public string Description
        {
            get { return m_desc; }
            set { m_desc = value; }
        }
    
        [XmlIgnore]
        public AttributeType Type
        {
            get { return m_attributeType; }
            set { m_attributeType = value; }
        }

        [XmlAttribute("Type")]
        public string TypeString
        {
            // Always writes the enum name, including "NotSet" for a new Attribute, whereas Member
            // leaves its Type out when NotSet.
            get { return m_attributeType.ToString(); }
            set
            {
                try
                {
                    // Parsing ignores case, so "number" gives Number; Enum.Parse also accepts
                    // numeric strings, so "2" gives Date.
                    m_attributeType =
                        (AttributeType)Enum.Parse(typeof(AttributeType),
                                                   value, true);
                }
                catch (Exception)
                {
                    // Every parse failure, including a null value, becomes an InvalidCastException
                    // naming the rejected string, and the original exception is dropped.
                    throw new InvalidCastException("The string [ " + value +
                                                   " ] is not a valid value for the attribute type");
                }
            }
        }
    
        [XmlAttribute]
        public int Length
        {
            get { return m_length; }
            set { m_length = value; }
        }

        [XmlIgnore]
        public bool LengthSpecified
        {
            get
            {
                if (m_length == -1)
                {
                    return false;
                }
                return true;
            }
            // Setting false resets the length to -1; setting true does nothing, so a length only
            // appears once Length itself is assigned.
            set
            {
                if (!value)
                {
                    m_length = -1;
                }
            }
        }
    
        [XmlAttribute]
        public int Precision
        {
            get { return m_precision; }
            set { m_precision = value; }
        }

        /// <summary>
        /// Works the same way as LengthSpecified: -1 hides Precision, and only false changes the
        /// stored value.
        /// </summary>
        [XmlIgnore]
        public bool PrecisionSpecified
        {
            get
            {
                if (m_precision == -1)
                {
                    return false;
                }
                return true;
            }
            set
            {
                if (!value)
                {
                    m_precision = -1;
                }
            }
        }

        /// <summary>
        /// NotSet is first, so it is the default value of m_attributeType on a new Attribute.
        /// </summary>
        public enum AttributeType
        {
            NotSet,
    
            String,
    
            Number,
    
            Date,
    
            Logical,
        }
    }

    [XmlType(AnonymousType=true)]
    [XmlRoot(IsNullable=false)]
    public class AttributeValue {
        private string m_attributeName;
        private string m_value;
        [XmlAttribute]
        public string AttributeName {
            get { return m_attributeName; }
            set { m_attributeName = value; }
        }
    
        [XmlAttribute]
        public string Value {
            get { return m_value; }
            set { m_value = value; }
        }
    }

    /// <summary>
    /// XmlInclude lets the serializer accept ParentMember objects where a Member is expected.
    /// </summary>
    [XmlType(AnonymousType=true)]
    [XmlInclude(typeof(ParentMember))]
    [XmlRoot(IsNullable=false)]
    public class Member
    {
        private MemberType m_memberType;
        /// <summary>
        /// Created at construction, so AddAttributeValue works on a new Member without setup.
        /// </summary>
        private List<AttributeValue> m_attributeValues = new List<AttributeValue>();
        private string m_name;
        private string m_uniqueName;
        private string m_desc;
        private string m_newName;
        private ParentMember m_oldParent;
        private ParentMember m_parent;

        [XmlAttribute]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
    
        [XmlAttribute]
        public string NameUnique
        {
            get { return m_uniqueName; }
            set { m_uniqueName = value; }
        }
    
        [XmlAttribute]
        public string Description
        {
            get { return m_desc; }
            set { m_desc = value; }
        }
    
        [XmlIgnore]
        public MemberType Type
        {
            get { return m_memberType; }
            set { m_memberType = value; }
        }

        [XmlAttribute("Type")]
        public string TypeString
        {
            get
            {
                // Returning null makes the serializer omit the Type attribute, so a NotSet member
                // is written without one.
                if (m_memberType == MemberType.NotSet)
                {
                    return null;
                }
                return m_memberType.ToString();
            }
            set
            {
                // Parses without regard to case; unlike Attribute.TypeString, a bad or missing
                // string raises Enum.Parse's own exception unwrapped.
                m_memberType = (MemberType) Enum.Parse(typeof(MemberType), value, true);
            }
        }

        /// <summary>
        /// Each item is written as its own AttributeValue element directly inside Member, with no
        /// wrapper element.
        /// </summary>
        [XmlElement("AttributeValue")]
        public List<AttributeValue> AttributeValueList
        {
            get { return m_attributeValues; }
            set { m_attributeValues = value; }
        }

        /// <summary>
        /// Stores value.ToString(), so AddAttributeValue("Size", 12) stores "12"; a null value
        /// throws before anything is added. Returns the new entry so the caller can adjust it.
        /// </summary>
        public AttributeValue AddAttributeValue(string name, object value)
        {
            AttributeValue newValue = new AttributeValue();
            newValue.AttributeName = name;
            newValue.Value = value.ToString();
            m_attributeValues.Add(newValue);
            return newValue;
        }

        [XmlElement]
        public string NewName
        {
            get { return m_newName; }
            set { m_newName = value; }
        }
    
        [XmlElement]
        public ParentMember OldParent
        {
            get { return m_oldParent; }
            set { m_oldParent = value; }
        }

        /// <summary>
        /// Replaces any earlier OldParent. Weight stays at 1 and RemoveFromAll at false, so neither
        /// attribute is written for it.
        /// </summary>
        public Member AddOldParent(string name, string uniqueName)
        {
            m_oldParent = new ParentMember();
            m_oldParent.Name = name;
            m_oldParent.NameUnique = uniqueName;
            return m_oldParent;
        }

        [XmlElement]
        public ParentMember Parent
        {
            get { return m_parent; }
            set { m_parent = value; }
        }

        /// <summary>
        /// Replaces any earlier Parent; a weight of exactly 1 is not written, because it equals the
        /// default.
        /// </summary>
        public Member AddParent(string name, string uniqueName, double weight)
        {
            m_parent = new ParentMember();
            m_parent.Name = name;
            m_parent.NameUnique = uniqueName;
            m_parent.Weight = weight;
            return m_parent;
        }

        /// <summary>
        /// NotSet is the default and is the value TypeString writes as "no Type attribute".
        /// </summary>
        public enum MemberType {
            NotSet,
    
            String,
    
            Numeric,
        }
    }

    [XmlType(AnonymousType=true)]
    [XmlRoot(IsNullable=false)]
    public class ParentMember : Member {
        /// <summary>
        /// 1 is both the default and the "not set" sentinel. A weight of 0.5 is written, 1.0 is
        /// omitted, and a reader ends up with 1 either way.
        /// </summary>
        private double m_weight = 1;
        private bool m_removeFromAll;
        [XmlAttribute]
        public double Weight {
            get {
                return m_weight;
            }
            set {
                m_weight = value;
            }
        }
        
        [XmlIgnore]
        public bool WeightSpecified {
            get {
                if (m_weight == 1) {
                    return false;
                }
                return true;
            }
            // Only false has an effect, resetting the weight to 1; true leaves the weight
            // unchanged.
            set {
                if (!value) {
                    m_weight = 1;
                }
            }
        }
        
        [XmlAttribute]
        public bool RemoveFromAll {
            get {
                return m_removeFromAll;
            }
            set {
                m_removeFromAll = value;
            }
        }
        
        /// <summary>
        /// Tied to the flag itself, so RemoveFromAll is written only when true. Setting this to
        /// false clears the flag; setting it to true leaves the flag as it is.
        /// </summary>
        [XmlIgnore]
        public bool RemoveFromAllSpecified {
            get {
                return m_removeFromAll;
            }
            set {
                if (!value) {
                    m_removeFromAll = false;
                }
            }
        }
    }
}
