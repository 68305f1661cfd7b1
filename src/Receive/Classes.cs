/*
 * Declares two classes that XmlSerializer maps to XML. Connect carries a single Ticket child
 * element. Authentication carries a Name attribute and two boolean attributes.
 */
namespace Torvodex.Designer.SimpleModellerAPI.Receive
{
    using System.Xml;
    using System.Xml.Serialization;


    [XmlType(AnonymousType=true)]
    [XmlRoot(IsNullable=false)]
    public class Connect 
    {
        private string m_Ticket;
        [XmlElement]
        public string Ticket
        {
            get { return m_Ticket; }
            set { m_Ticket = value; }
        }
    }

    [XmlType(AnonymousType=true)]
    [XmlRoot(IsNullable=false)]
    public class Authentication {
        /// <summary>
        /// Starts empty, so an Authentication read without a Name attribute gives an empty string
        /// rather than null.
        /// </summary>
        private string m_Name = string.Empty;
        private bool m_UserName;
        private bool m_Password;
        [XmlAttribute]
        public string Name {
            get { return m_Name; }
            set { m_Name = value; }
        }
    
        [XmlAttribute]
        public bool UserName {
            get { return m_UserName; }
            set { m_UserName = value; }
        }
    
        [XmlAttribute]
        public bool Password {
            get { return m_Password; }
            set { m_Password = value; }
        }
    }
}
