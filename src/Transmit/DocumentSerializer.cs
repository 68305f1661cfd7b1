/*
 * Converts a Document object tree to and from XML in one fixed namespace. The tree is an
 * Authenticate element holding a User and a Datasource, followed by a list of Request elements.
 * Each Request holds a Dimension, which holds an Attribute and a Member, and a Member can carry
 * AttributeValue entries and nested ParentMember elements. DocumentSerializer is the entry point:
 * Serialize hands the object to BaseWriter.Write12_Document, which walks the tree top-down, and
 * Deserialize calls BaseReader.Read12_Document, which rebuilds it with one Read method per element
 * type. The reader compares names against the interned strings that InitIDs stores, so InitIDs
 * must run before any Read method. XmlSerializerContract registers Document as the only type
 * handled and maps it to these two entry methods.
 */
namespace Torvodex.Designer.SimpleModellerAPI.Transmit {
  using Torvodex.Designer.SimpleModellerAPI.Transmit;
  using System.Xml.Serialization;
  
  
  /// <summary>
  /// Typed serializer for Document. Reading and writing can each be redirected to an instance
  /// supplied through a constructor; whichever one is not supplied falls back to the base class
  /// factory.
  /// </summary>
  internal sealed class DocumentSerializer : DocumentSerializerBase {
    
    /// <summary>
    /// Null unless a constructor supplies it. When it is set, CreateReader hands back this same
    /// instance on every call, so every deserialization through this serializer shares it.
    /// </summary>
    private DocumentReader _reader;
    
    /// <summary>
    /// Null unless a constructor supplies it. When it is set, CreateWriter returns this one
    /// instance for every serialization through this serializer.
    /// </summary>
    private DocumentWriter _writer;
    
    /// <summary>
    /// With neither field set, both CreateReader and CreateWriter defer to the base class.
    /// GetSerializer and TypedSerializers build their instances with this constructor.
    /// </summary>
    public DocumentSerializer() {
    }
    
    public DocumentSerializer(DocumentReader reader) {
      this._reader = reader;
    }
    
    public DocumentSerializer(DocumentWriter writer) {
      this._writer = writer;
    }
    
    /// <summary>
    /// Sets both overrides at once. Either argument may be null, and a null argument makes that
    /// direction use the base factory.
    /// </summary>
    public DocumentSerializer(DocumentReader reader, DocumentWriter writer) {
      this._reader = reader;
      this._writer = writer;
    }
    
    /// <summary>
    /// Prefers the injected reader. Deserialize casts whatever it receives to BaseReader, so an
    /// injected reader has to be usable as one or that cast throws InvalidCastException.
    /// </summary>
    protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
      if ((this._reader != null)) {
        return this._reader;
      }
      return base.CreateReader();
    }
    
    /// <summary>
    /// Prefers the injected writer. The same cast rule applies as for the reader: Serialize treats
    /// the writer as a BaseWriter.
    /// </summary>
    protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
      if ((this._writer != null)) {
        return this._writer;
      }
      return base.CreateWriter();
    }
    
    /// <summary>
    /// IsStartElement first moves past whitespace, comments and processing instructions. It then
    /// accepts only a start tag named Document in the serializer's namespace, so a Document element
    /// in any other namespace is refused.
    /// </summary>
    public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
      return xmlReader.IsStartElement("Document", "http://www.aldedor.com");
    }
    
    /// <summary>
    /// The cast to BaseWriter is what ties this serializer to its own writer type. If the writer
    /// handed in is not a BaseWriter or a subclass of it, the cast throws InvalidCastException
    /// before anything is written.
    /// </summary>
    protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
      ((BaseWriter)(writer)).Write12_Document(objectToSerialize);
    }
    
    /// <summary>
    /// The result is either a Document or null. Read12_Document returns null when the input
    /// contains no element at all.
    /// </summary>
    protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
      return ((BaseReader)(reader)).Read12_Document();
    }
    
    /// <summary>
    /// Writes a Document tree. Each element type has one WriteN method, and parents call their
    /// children's methods in a fixed order, which fixes the order of elements in the output.
    /// </summary>
    internal class BaseWriter : System.Xml.Serialization.XmlSerializationWriter {
      
      /// <summary>
      /// Root entry point. The object arrives untyped and is cast to Document only after the null
      /// check below.
      /// </summary>
      protected internal void Write12_Document(object o) {
        this.WriteStartDocument();
        // A null root still produces output: a Document element marked with xsi:nil. Reading that
        // back goes through Read11_Document with isNullable true, where ReadNull sees the nil
        // marker and the result is null.
        if ((o == null)) {
          this.WriteNullTagLiteral("Document", "http://www.aldedor.com");
          return;
        }
		// Marks the next element as the top-level one, so the base writer can emit namespace
		// declarations there. This call has to come before the element is started.
		this.TopLevelElement();
        // isNullable is true because the root null case was already handled above. needType is
        // false, so no xsi:type is written and the object must be exactly a Document.
        this.Write11_Document("Document", "http://www.aldedor.com", ((Document)(o)), true, false);
      }
      
      /// <summary>
      /// Every WriteN method follows the same pattern. n and ns name the element. When o is null, a
      /// nil element is written only if isNullable is true, and otherwise nothing is written at
      /// all. needType true means the caller already picked the type, so the check is skipped and
      /// an xsi:type attribute is added instead.
      /// </summary>
      private void Write11_Document(string n, string ns, Document o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        // This check is exact, so a subclass of Document is not accepted. It is rejected through
        // CreateUnknownTypeException rather than being written with missing data.
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(Document))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
		// Passing o lets the base writer track the object being written. The argument false asks
		// for no forced namespace prefix, and the element takes its namespace from ns.
		this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("Document", "http://www.aldedor.com");
        }
        // Authenticate is always written before the Request elements. Read11_Document accepts the
        // two in any order, but only the first Authenticate it finds counts.
        this.Write4_Authenticate("Authenticate", "http://www.aldedor.com", o.Authenticate, false, false);
        System.Collections.Generic.List<Request> a = o.RequestList;
        // A null list and an empty list give the same XML, with no Request elements. Both read
        // back as an empty list, because Read11_Document always creates RequestList.
        if ((a != null)) {
          for (int i = 0; (i < a.Count); i = (i + 1)) {
            // isNullable is false, so a null entry in the list writes nothing and simply
            // disappears. For example, a list [r1, null, r2] reads back as [r1, r2].
            this.Write10_Request("Request", "http://www.aldedor.com", ((Request)(a[i])), false, false);
          }
        }
        this.WriteEndElement(o);
      }
      
      /// <summary>
      /// Writes one Request. Its scalar values become attributes, and its Dimension becomes a
      /// single child element.
      /// </summary>
      private void Write10_Request(string n, string ns, Request o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(Request))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
		this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("Request", "http://www.aldedor.com");
        }
        // A null string passed to WriteAttribute writes no attribute. On reading, a missing
        // attribute leaves the property at whatever the Request constructor set.
        this.WriteAttribute("RequestID", "", ((string)(o.RequestID)));
        this.WriteAttribute("Class", "", ((string)(o.ClassString)));
        this.WriteAttribute("Method", "", ((string)(o.MethodString)));
        // Process is written only when ProcessSpecified is true, which is when Process is true. An
        // absent attribute and "false" therefore both read back as false.
        if ((o.ProcessSpecified == true)) {
          this.WriteAttribute("Process", "", System.Xml.XmlConvert.ToString(((bool)(o.Process))));
        }
        // Dimension is written after all attributes, which XML requires. A null Dimension writes
        // nothing, because isNullable is false.
        this.Write9_Dimension("Dimension", "http://www.aldedor.com", o.Dimension, false, false);
        this.WriteEndElement(o);
      }
      
      /// <summary>
      /// Writes one Dimension. Name is an attribute, and Attribute and Member follow as children in
      /// that order.
      /// </summary>
      private void Write9_Dimension(string n, string ns, Dimension o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(Dimension))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
		this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("Dimension", "http://www.aldedor.com");
        }
        this.WriteAttribute("Name", "", ((string)(o.Name)));
        // Attribute comes before Member here, but Read9_Dimension accepts them in either order.
        // Each one is accepted only once.
        this.Write5_Attribute("Attribute", "http://www.aldedor.com", o.Attribute, false, false);
        this.Write8_Member("Member", "http://www.aldedor.com", o.Member, false, false);
        this.WriteEndElement(o);
      }
      
      /// <summary>
      /// Writes a Member. This is the one polymorphic point in the tree: the runtime type can be
      /// Member or ParentMember.
      /// </summary>
      private void Write8_Member(string n, string ns, Member o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(Member))) {
            // A ParentMember stored in a Member slot goes to Write7_ParentMember with needType
            // true, so its element carries xsi:type ParentMember. Read8_Member depends on that
            // marker to build a ParentMember again instead of a plain Member.
            if ((t == typeof(ParentMember))) {
              this.Write7_ParentMember(n, ns, ((ParentMember)(o)), isNullable, true);
              return;
            }
            else {
              // Any other subclass of Member has no mapping here and throws.
              throw this.CreateUnknownTypeException(o);
            }
          }
        }
		this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("Member", "http://www.aldedor.com");
        }
        this.WriteAttribute("Name", "", ((string)(o.Name)));
        this.WriteAttribute("NameUnique", "", ((string)(o.NameUnique)));
        this.WriteAttribute("Description", "", ((string)(o.Description)));
        this.WriteAttribute("Type", "", ((string)(o.TypeString)));
        // AttributeValue entries are written as repeated sibling elements in list order. A null
        // list writes nothing, and null entries are skipped because isNullable is false.
        System.Collections.Generic.List<AttributeValue> a = o.AttributeValueList;
        if ((a != null)) {
          for (int i = 0; (i < a.Count); i = (i + 1)) {
            this.Write6_AttributeValue("AttributeValue", "http://www.aldedor.com", ((AttributeValue)(a[i])), false, false);
          }
        }
        // WriteElementString writes nothing for a null string, so a null NewName reads back as
        // null. An empty NewName is written as an empty element, and ReadElementString turns that
        // back into an empty string, so null and empty stay distinct.
        this.WriteElementString("NewName", "http://www.aldedor.com", ((string)(o.NewName)));
        // OldParent and Parent use needType false, so they must be exactly ParentMember. Each one
        // may nest further OldParent and Parent elements, and the recursion goes as deep as that
        // nesting.
        this.Write7_ParentMember("OldParent", "http://www.aldedor.com", o.OldParent, false, false);
        this.Write7_ParentMember("Parent", "http://www.aldedor.com", o.Parent, false, false);
        this.WriteEndElement(o);
      }
      
      /// <summary>
      /// Writes a ParentMember. It has the attributes and children of Member plus two optional
      /// attributes, Weight and RemoveFromAll.
      /// </summary>
      private void Write7_ParentMember(string n, string ns, ParentMember o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(ParentMember))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
		this.WriteStartElement(n, ns, o, false, null);
        // needType is true only when Write8_Member dispatched here. The xsi:type written then is
        // what Read8_Member looks for when reading.
        if ((needType == true)) {
          this.WriteXsiType("ParentMember", "http://www.aldedor.com");
        }
        this.WriteAttribute("Name", "", ((string)(o.Name)));
        this.WriteAttribute("NameUnique", "", ((string)(o.NameUnique)));
        this.WriteAttribute("Description", "", ((string)(o.Description)));
        this.WriteAttribute("Type", "", ((string)(o.TypeString)));
        // Weight is written only when WeightSpecified is true. A Weight of 2.5 with
        // WeightSpecified false therefore never reaches the XML and reads back as the type's
        // default with WeightSpecified false.
        if ((o.WeightSpecified == true)) {
          this.WriteAttribute("Weight", "", System.Xml.XmlConvert.ToString(((double)(o.Weight))));
        }
        // RemoveFromAll is optional in the same way. XmlConvert.ToString writes the bool as "true"
        // or "false".
        if ((o.RemoveFromAllSpecified == true)) {
          this.WriteAttribute("RemoveFromAll", "", System.Xml.XmlConvert.ToString(((bool)(o.RemoveFromAll))));
        }
        System.Collections.Generic.List<AttributeValue> a = o.AttributeValueList;
        if ((a != null)) {
          for (int i = 0; (i < a.Count); i = (i + 1)) {
            this.Write6_AttributeValue("AttributeValue", "http://www.aldedor.com", ((AttributeValue)(a[i])), false, false);
          }
        }
        // These three children are written in the same order as in Write8_Member. The reader loops
        // for Member and ParentMember therefore match the same names.
        this.WriteElementString("NewName", "http://www.aldedor.com", ((string)(o.NewName)));
        this.Write7_ParentMember("OldParent", "http://www.aldedor.com", o.OldParent, false, false);
        this.Write7_ParentMember("Parent", "http://www.aldedor.com", o.Parent, false, false);
        this.WriteEndElement(o);
      }
      
      /// <summary>
      /// Writes one AttributeValue. It is made only of attributes and has no child content.
      /// </summary>
      private void Write6_AttributeValue(string n, string ns, AttributeValue o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(AttributeValue))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
		this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("AttributeValue", "http://www.aldedor.com");
        }
        // Either attribute is left out when its value is null. Read6_AttributeValue then leaves
        // that property as the constructor set it.
        this.WriteAttribute("AttributeName", "", ((string)(o.AttributeName)));
        this.WriteAttribute("Value", "", ((string)(o.Value)));
        this.WriteEndElement(o);
      }
      
      /// <summary>
      /// Writes the Attribute element of a Dimension. Name, Description and Type are strings, and
      /// Length and Precision are optional integers.
      /// </summary>
      private void Write5_Attribute(string n, string ns, Torvodex.Designer.SimpleModellerAPI.Transmit.Attribute o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(Torvodex.Designer.SimpleModellerAPI.Transmit.Attribute))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
		this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("Attribute", "http://www.aldedor.com");
        }
        this.WriteAttribute("Name", "", ((string)(o.Name)));
        this.WriteAttribute("Description", "", ((string)(o.Description)));
        this.WriteAttribute("Type", "", ((string)(o.TypeString)));
        // Length and Precision each depend on their own Specified flag. For example,
        // LengthSpecified true with Length 20 gives Length="20", while PrecisionSpecified false
        // drops Precision whatever its value is.
        if ((o.LengthSpecified == true)) {
          this.WriteAttribute("Length", "", System.Xml.XmlConvert.ToString(((int)(o.Length))));
        }
        if ((o.PrecisionSpecified == true)) {
          this.WriteAttribute("Precision", "", System.Xml.XmlConvert.ToString(((int)(o.Precision))));
        }
        this.WriteEndElement(o);
      }
      
      /// <summary>
      /// Writes the Authenticate element. It has no attributes, only the User and Datasource
      /// children.
      /// </summary>
      private void Write4_Authenticate(string n, string ns, Authenticate o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(Authenticate))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
		this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("Authenticate", "http://www.aldedor.com");
        }
        // User is written before Datasource. Read4_Authenticate accepts the two in either order,
        // but only once each.
        this.Write2_User("User", "http://www.aldedor.com", o.User, false, false);
        this.Write3_Datasource("Datasource", "http://www.aldedor.com", o.Datasource, false, false);
        this.WriteEndElement(o);
      }
      
      /// <summary>
      /// Writes the Datasource element. Its three string attributes are each left out when null.
      /// </summary>
      private void Write3_Datasource(string n, string ns, Datasource o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(Datasource))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
		this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("Datasource", "http://www.aldedor.com");
        }
        this.WriteAttribute("AleaServer", "", ((string)(o.AleaServer)));
        this.WriteAttribute("ModelName", "", ((string)(o.ModelName)));
        this.WriteAttribute("DatabaseName", "", ((string)(o.DatabaseName)));
        this.WriteEndElement(o);
      }
      
      /// <summary>
      /// Writes the User element. Type, Name, Password and Ticket all go out as plain attribute
      /// text, and any that are null are left out.
      /// </summary>
      private void Write2_User(string n, string ns, User o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(User))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
		this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("User", "http://www.aldedor.com");
        }
        this.WriteAttribute("Type", "", ((string)(o.Type)));
        this.WriteAttribute("Name", "", ((string)(o.Name)));
        this.WriteAttribute("Password", "", ((string)(o.Password)));
        this.WriteAttribute("Ticket", "", ((string)(o.Ticket)));
        this.WriteEndElement(o);
      }
      
      /// <summary>
      /// Left empty because no type in this tree needs a custom read or write callback.
      /// </summary>
      protected override void InitCallbacks() {
      }
    }
    
    /// <summary>
    /// Rebuilds a Document tree. Each ReadN method reads the element the reader is positioned on
    /// and leaves the reader just past that element's end.
    /// </summary>
    internal class BaseReader : System.Xml.Serialization.XmlSerializationReader {
      
      /// <summary>
      /// Each idN field holds a name interned in the reader's NameTable by InitIDs, and all of them
      /// are null until InitIDs runs. Both sides of each comparison usually come from the same
      /// table, so string equality tends to succeed on the reference check. Equality still compares
      /// values, so correctness does not depend on that.
      /// </summary>
      private string id26_Length;
      
      private string id34_Ticket;
      
      /// <summary>
      /// Every attribute match uses this as the namespace URI. It is the same namespace that the
      /// writer's WriteAttribute calls pass, so attributes written by BaseWriter match here.
      /// </summary>
      private string id6_Item;
      
      private string id1_Document;
      
      private string id22_Weight;
      
      private string id16_Description;
      
      private string id32_DatabaseName;
      
      private string id12_Attribute;
      
      private string id7_Class;
      
      private string id23_RemoveFromAll;
      
      private string id8_Method;
      
      private string id19_NewName;
      
      private string id29_Datasource;
      
      private string id11_Name;
      
      private string id18_AttributeValue;
      
      private string id14_ParentMember;
      
      private string id9_Process;
      
      private string id3_Authenticate;
      
      private string id33_Password;
      
      private string id5_RequestID;
      
      private string id21_Parent;
      
      private string id15_NameUnique;
      
      private string id31_ModelName;
      
      private string id30_AleaServer;
      
      /// <summary>
      /// The element namespace for every element in the tree. An element with a correct local name
      /// but any other namespace is treated as unknown.
      /// </summary>
      private string id2_httpwwwaldedorcom;
      
      private string id20_OldParent;
      
      private string id17_Type;
      
      private string id25_Value;
      
      private string id27_Precision;
      
      private string id10_Dimension;
      
      private string id4_Request;
      
      private string id13_Member;
      
      private string id24_AttributeName;
      
      private string id28_User;
      
      /// <summary>
      /// Root entry point. MoveToContent skips the XML declaration, whitespace and comments so that
      /// the root element can be examined.
      /// </summary>
      protected internal object Read12_Document() {
        object o = null;
        this.Reader.MoveToContent();
        // Only an element is examined here. At end of input, or on some other node, the else
        // branch runs and o stays null.
        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
          if (((this.Reader.LocalName == this.id1_Document) 
                      && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom))) {
            o = this.Read11_Document(true, true);
          }
          else {
            // A root element that is not Document in the expected namespace stops deserialization
            // with an exception. Unknown nodes deeper in the tree are handled more leniently than
            // this.
            throw this.CreateUnknownNodeException();
          }
        }
        else {
          // UnknownNode is given a null object, so nothing is attached. The node is reported, and
          // the method then returns null.
          this.UnknownNode(null, "http://www.aldedor.com:Document");
        }
        return ((object)(o));
      }
      
      /// <summary>
      /// Every ReadN method shares this pattern. isNullable lets an xsi:nil marker produce null,
      /// and checkType reads any xsi:type and rejects one that names a different type.
      /// Read12_Document calls this with both flags true, and nested reads pass false for
      /// isNullable.
      /// </summary>
      protected virtual Document Read11_Document(bool isNullable, bool checkType) {
        // GetXsiType returns null when the element has no xsi:type attribute. In that case the
        // type check below is skipped.
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          // ReadNull looks for xsi:nil="true" on the current element. Write12_Document writes that
          // marker for a null root.
          isNull = this.ReadNull();
        }
        // The xsi:type check runs before the null return. A nil element that carries a mismatched
        // xsi:type therefore still throws rather than returning null.
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id1_Document) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
				Torvodex.Designer.SimpleModellerAPI.Transmit.Document o = new Torvodex.Designer.SimpleModellerAPI.Transmit.Document();
        // The list is created only if the Document constructor left it null. a_1 then refers to
        // the same list, so each Add below lands in o.RequestList.
        if ((o.RequestList == null)) {
          o.RequestList = new System.Collections.Generic.List<Request>();
        }
        System.Collections.Generic.List<Request> a_1 = o.RequestList;
        // paramsRead records which single-occurrence children have already been taken. Here slot 0
        // covers Authenticate.
        bool[] paramsRead = new bool[2];
        // Document has no attributes of its own. Any attribute except an xmlns declaration is
        // reported as unknown, and reading then continues.
        while (this.Reader.MoveToNextAttribute()) {
          if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
            this.UnknownNode(((object)(o)));
          }
        }
        // The attribute loop left the reader on an attribute node. It has to return to the element
        // before IsEmptyElement and ReadStartElement can give correct results.
        this.Reader.MoveToElement();
        // A self-closing <Document/> is valid here. It yields a Document whose Authenticate is
        // null and whose RequestList is empty.
        if ((this.Reader.IsEmptyElement == true)) {
          this.Reader.Skip();
          return o;
        }
        this.Reader.ReadStartElement();
        this.Reader.MoveToContent();
        int whileIterations0 = 0;
        // The loop counters are handed to CheckReaderCount on each pass. That lets the base class
        // detect a loop in which the reader has stopped moving forward.
        int readerCount0 = this.ReaderCount;
        // The loop ends at the closing tag or at end of input. Reaching None means the document
        // ended early, and ReadEndElement below then fails on it.
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            // Only the first Authenticate is kept. A second one fails the paramsRead test, does
            // not match Request either, and is reported as unknown instead of overwriting the
            // first.
            if (((paramsRead[0] == false) 
                        && ((this.Reader.LocalName == this.id3_Authenticate) 
                        && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
              o.Authenticate = this.Read4_Authenticate(false, true);
              paramsRead[0] = true;
            }
            else {
              if ((this.Reader.LocalName == this.id4_Request) 
                          && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)) {
                if ((a_1 == null)) {
                  this.Reader.Skip();
                }
                else {
                  // Requests are appended in document order, and any number of them may appear,
                  // before or after Authenticate.
                  a_1.Add(this.Read10_Request(false, true));
                }
              }
              else {
                this.UnknownNode(((object)(o)), "http://www.aldedor.com:Authenticate, http://www.aldedor.com:Request");
              }
            }
          }
          else {
            // Text or CDATA between child elements is not part of the format. It is reported as an
            // unknown node and skipped.
            this.UnknownNode(((object)(o)), "http://www.aldedor.com:Authenticate, http://www.aldedor.com:Request");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations0, ref readerCount0);
        }
        // Consumes the closing tag, which leaves the reader positioned after the Document element.
        this.ReadEndElement();
        return o;
      }
      
      /// <summary>
      /// Reads one Request. Attributes fill the scalar properties, and the Dimension child element
      /// fills the nested object.
      /// </summary>
      protected virtual Request Read10_Request(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id4_Request) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
				Request o = new Request();
        // Slots 0 to 3 stand for the four attributes and slot 4 for Dimension. XML already forbids
        // duplicate attributes, so the flags only change the outcome for the repeated Dimension
        // element.
        bool[] paramsRead = new bool[5];
        while (this.Reader.MoveToNextAttribute()) {
          if (((paramsRead[0] == false) 
                      && ((this.Reader.LocalName == this.id5_RequestID) 
                      && (this.Reader.NamespaceURI == this.id6_Item)))) {
            o.RequestID = this.Reader.Value;
            paramsRead[0] = true;
          }
          else {
            if (((paramsRead[1] == false) 
                        && ((this.Reader.LocalName == this.id7_Class) 
                        && (this.Reader.NamespaceURI == this.id6_Item)))) {
              o.ClassString = this.Reader.Value;
              paramsRead[1] = true;
            }
            else {
              if (((paramsRead[2] == false) 
                          && ((this.Reader.LocalName == this.id8_Method) 
                          && (this.Reader.NamespaceURI == this.id6_Item)))) {
                o.MethodString = this.Reader.Value;
                paramsRead[2] = true;
              }
              else {
                if (((paramsRead[3] == false) 
                            && ((this.Reader.LocalName == this.id9_Process) 
                            && (this.Reader.NamespaceURI == this.id6_Item)))) {
                  // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", with surrounding
                  // whitespace trimmed. A value such as "yes" throws FormatException and ends
                  // deserialization.
                  o.Process = System.Xml.XmlConvert.ToBoolean(this.Reader.Value);
                  // ProcessSpecified is set only when the attribute is present. Without the
                  // attribute, both Process and ProcessSpecified keep their constructor values.
                  o.ProcessSpecified = true;
                  paramsRead[3] = true;
                }
                else {
                  if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                    // The string passed here lists the attributes that were expected. Unknown
                    // attributes are reported and then ignored, so the read goes on.
                    this.UnknownNode(((object)(o)), ":RequestID, :Class, :Method, :Process");
                  }
                }
              }
            }
          }
        }
        this.Reader.MoveToElement();
        // For example, <Request RequestID="7"/> yields a Request with RequestID "7" and a
        // Dimension left null.
        if ((this.Reader.IsEmptyElement == true)) {
          this.Reader.Skip();
          return o;
        }
        this.Reader.ReadStartElement();
        this.Reader.MoveToContent();
        int whileIterations1 = 0;
        int readerCount1 = this.ReaderCount;
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            // The first Dimension child is kept. Any later Dimension is reported as unknown.
            if (((paramsRead[4] == false) 
                        && ((this.Reader.LocalName == this.id10_Dimension) 
                        && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
              o.Dimension = this.Read9_Dimension(false, true);
              paramsRead[4] = true;
            }
            else {
              this.UnknownNode(((object)(o)), "http://www.aldedor.com:Dimension");
            }
          }
          else {
            this.UnknownNode(((object)(o)), "http://www.aldedor.com:Dimension");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations1, ref readerCount1);
        }
        this.ReadEndElement();
        return o;
      }
      
      /// <summary>
      /// Reads a Dimension. Name is its only attribute, and Attribute and Member are single
      /// optional children.
      /// </summary>
      protected virtual Dimension Read9_Dimension(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id10_Dimension) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
				Dimension o = new Dimension();
        bool[] paramsRead = new bool[3];
        while (this.Reader.MoveToNextAttribute()) {
          if (((paramsRead[0] == false) 
                      && ((this.Reader.LocalName == this.id11_Name) 
                      && (this.Reader.NamespaceURI == this.id6_Item)))) {
            o.Name = this.Reader.Value;
            paramsRead[0] = true;
          }
          else {
            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
              this.UnknownNode(((object)(o)), ":Name");
            }
          }
        }
        this.Reader.MoveToElement();
        if ((this.Reader.IsEmptyElement == true)) {
          this.Reader.Skip();
          return o;
        }
        this.Reader.ReadStartElement();
        this.Reader.MoveToContent();
        int whileIterations2 = 0;
        int readerCount2 = this.ReaderCount;
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            // Attribute and Member may appear in either order, each once. A repeat of either one
            // is reported as unknown and not applied.
            if (((paramsRead[1] == false) 
                        && ((this.Reader.LocalName == this.id12_Attribute) 
                        && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
              o.Attribute = this.Read5_Attribute(false, true);
              paramsRead[1] = true;
            }
            else {
              if (((paramsRead[2] == false) 
                          && ((this.Reader.LocalName == this.id13_Member) 
                          && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
                // This may return a ParentMember, so o.Member can hold either Member or
                // ParentMember, matching what Write8_Member produces.
                o.Member = this.Read8_Member(false, true);
                paramsRead[2] = true;
              }
              else {
                this.UnknownNode(((object)(o)), "http://www.aldedor.com:Attribute, http://www.aldedor.com:Member");
              }
            }
          }
          else {
            this.UnknownNode(((object)(o)), "http://www.aldedor.com:Attribute, http://www.aldedor.com:Member");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations2, ref readerCount2);
        }
        this.ReadEndElement();
        return o;
      }
      
      /// <summary>
      /// Reads a Member, or a ParentMember when xsi:type asks for one. The attribute and child
      /// handling mirrors Read7_ParentMember, except that Weight and RemoveFromAll are not
      /// accepted.
      /// </summary>
      protected virtual Member Read8_Member(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id13_Member) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          // This is the reverse of Write8_Member's dispatch. checkType is false because the
          // xsi:type has already been checked, and Read7_ParentMember reads the same element from
          // its attributes onward.
          if (((xsiType.Name == this.id14_ParentMember) 
                      && (xsiType.Namespace == this.id2_httpwwwaldedorcom))) {
            return this.Read7_ParentMember(isNullable, false);
          }
          // An xsi:type that names neither Member nor ParentMember throws here, before any Member
          // object is created.
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
				Member o = new Member();
        // The list is created only if the constructor left it null. a_2 refers to the same list,
        // so an element with no AttributeValue children still yields an empty list, never null.
        if ((o.AttributeValueList == null)) {
          o.AttributeValueList = new System.Collections.Generic.List<AttributeValue>();
        }
        System.Collections.Generic.List<AttributeValue> a_2 = o.AttributeValueList;
        // Slots 0 to 3 stand for the four attributes, and slots 5, 6 and 7 for NewName, OldParent
        // and Parent.
        bool[] paramsRead = new bool[8];
        while (this.Reader.MoveToNextAttribute()) {
          if (((paramsRead[0] == false) 
                      && ((this.Reader.LocalName == this.id11_Name) 
                      && (this.Reader.NamespaceURI == this.id6_Item)))) {
            o.Name = this.Reader.Value;
            paramsRead[0] = true;
          }
          else {
            if (((paramsRead[1] == false) 
                        && ((this.Reader.LocalName == this.id15_NameUnique) 
                        && (this.Reader.NamespaceURI == this.id6_Item)))) {
              o.NameUnique = this.Reader.Value;
              paramsRead[1] = true;
            }
            else {
              if (((paramsRead[2] == false) 
                          && ((this.Reader.LocalName == this.id16_Description) 
                          && (this.Reader.NamespaceURI == this.id6_Item)))) {
                o.Description = this.Reader.Value;
                paramsRead[2] = true;
              }
              else {
                if (((paramsRead[3] == false) 
                            && ((this.Reader.LocalName == this.id17_Type) 
                            && (this.Reader.NamespaceURI == this.id6_Item)))) {
                  o.TypeString = this.Reader.Value;
                  paramsRead[3] = true;
                }
                else {
                  if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                    this.UnknownNode(((object)(o)), ":Name, :NameUnique, :Description, :Type");
                  }
                }
              }
            }
          }
        }
        this.Reader.MoveToElement();
        if ((this.Reader.IsEmptyElement == true)) {
          this.Reader.Skip();
          return o;
        }
        this.Reader.ReadStartElement();
        this.Reader.MoveToContent();
        int whileIterations3 = 0;
        int readerCount3 = this.ReaderCount;
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            // AttributeValue has no paramsRead slot. Any number of them are appended in document
            // order, and they may be mixed in among the other children.
            if (((this.Reader.LocalName == this.id18_AttributeValue) 
                        && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom))) {
              if ((a_2 == null)) {
                this.Reader.Skip();
              }
              else {
                a_2.Add(this.Read6_AttributeValue(false, true));
              }
            }
            else {
              if (((paramsRead[5] == false) 
                          && ((this.Reader.LocalName == this.id19_NewName) 
                          && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
                // ReadElementString returns the element's text and moves past it. <NewName/> gives
                // an empty string, and a NewName that contains a child element throws
                // XmlException.
                o.NewName = this.Reader.ReadElementString();
                paramsRead[5] = true;
              }
              else {
                if (((paramsRead[6] == false) 
                            && ((this.Reader.LocalName == this.id20_OldParent) 
                            && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
                  // OldParent is read with checkType true, so an xsi:type on it must name
                  // ParentMember or the read throws.
                  o.OldParent = this.Read7_ParentMember(false, true);
                  paramsRead[6] = true;
                }
                else {
                  if (((paramsRead[7] == false) 
                              && ((this.Reader.LocalName == this.id21_Parent) 
                              && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
                    o.Parent = this.Read7_ParentMember(false, true);
                    paramsRead[7] = true;
                  }
                  else {
                    this.UnknownNode(((object)(o)), "http://www.aldedor.com:AttributeValue, http://www.aldedor.com:NewName, http://www.aldedor.com:OldParent, http://www.aldedor.com:Parent");
                  }
                }
              }
            }
          }
          else {
            this.UnknownNode(((object)(o)), "http://www.aldedor.com:AttributeValue, http://www.aldedor.com:NewName, http://www.aldedor.com:OldParent, http://www.aldedor.com:Parent");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations3, ref readerCount3);
        }
        this.ReadEndElement();
        return o;
      }
      
      /// <summary>
      /// Reads a ParentMember. Compared with Read8_Member it accepts two more attributes, and it is
      /// called either directly for OldParent and Parent or from Read8_Member after an xsi:type
      /// dispatch.
      /// </summary>
      protected virtual ParentMember Read7_ParentMember(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id14_ParentMember) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
				ParentMember o = new ParentMember();
        if ((o.AttributeValueList == null)) {
          o.AttributeValueList = new System.Collections.Generic.List<AttributeValue>();
        }
        System.Collections.Generic.List<AttributeValue> a_3 = o.AttributeValueList;
        // Slots 0 to 3 stand for the shared attributes, 5 to 7 for the children, 8 for Weight and
        // 9 for RemoveFromAll.
        bool[] paramsRead = new bool[10];
        while (this.Reader.MoveToNextAttribute()) {
          if (((paramsRead[0] == false) 
                      && ((this.Reader.LocalName == this.id11_Name) 
                      && (this.Reader.NamespaceURI == this.id6_Item)))) {
            o.Name = this.Reader.Value;
            paramsRead[0] = true;
          }
          else {
            if (((paramsRead[1] == false) 
                        && ((this.Reader.LocalName == this.id15_NameUnique) 
                        && (this.Reader.NamespaceURI == this.id6_Item)))) {
              o.NameUnique = this.Reader.Value;
              paramsRead[1] = true;
            }
            else {
              if (((paramsRead[2] == false) 
                          && ((this.Reader.LocalName == this.id16_Description) 
                          && (this.Reader.NamespaceURI == this.id6_Item)))) {
                o.Description = this.Reader.Value;
                paramsRead[2] = true;
              }
              else {
                if (((paramsRead[3] == false) 
                            && ((this.Reader.LocalName == this.id17_Type) 
                            && (this.Reader.NamespaceURI == this.id6_Item)))) {
                  o.TypeString = this.Reader.Value;
                  paramsRead[3] = true;
                }
                else {
                  if (((paramsRead[8] == false) 
                              && ((this.Reader.LocalName == this.id22_Weight) 
                              && (this.Reader.NamespaceURI == this.id6_Item)))) {
                    o.Weight = System.Xml.XmlConvert.ToDouble(this.Reader.Value);
                    o.WeightSpecified = true;
                    paramsRead[8] = true;
                  }
                  else {
                    if (((paramsRead[9] == false) 
                                && ((this.Reader.LocalName == this.id23_RemoveFromAll) 
                                && (this.Reader.NamespaceURI == this.id6_Item)))) {
                      // RemoveFromAll follows the same boolean rules as Process. Setting
                      // RemoveFromAllSpecified to true keeps the value just read.
                      o.RemoveFromAll = System.Xml.XmlConvert.ToBoolean(this.Reader.Value);
                      o.RemoveFromAllSpecified = true;
                      paramsRead[9] = true;
                    }
                    else {
                      if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                        this.UnknownNode(((object)(o)), ":Name, :NameUnique, :Description, :Type, :Weight, :RemoveFromAll");
                      }
                    }
                  }
                }
              }
            }
          }
        }
        this.Reader.MoveToElement();
        if ((this.Reader.IsEmptyElement == true)) {
          this.Reader.Skip();
          return o;
        }
        this.Reader.ReadStartElement();
        this.Reader.MoveToContent();
        int whileIterations4 = 0;
        int readerCount4 = this.ReaderCount;
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            // This loop matches the same child names as Read8_Member, so a ParentMember nested in
            // OldParent or Parent can itself hold OldParent, Parent and AttributeValue children.
            if (((this.Reader.LocalName == this.id18_AttributeValue) 
                        && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom))) {
              if ((a_3 == null)) {
                this.Reader.Skip();
              }
              else {
                a_3.Add(this.Read6_AttributeValue(false, true));
              }
            }
            else {
              if (((paramsRead[5] == false) 
                          && ((this.Reader.LocalName == this.id19_NewName) 
                          && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
                o.NewName = this.Reader.ReadElementString();
                paramsRead[5] = true;
              }
              else {
                if (((paramsRead[6] == false) 
                            && ((this.Reader.LocalName == this.id20_OldParent) 
                            && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
                  o.OldParent = this.Read7_ParentMember(false, true);
                  paramsRead[6] = true;
                }
                else {
                  if (((paramsRead[7] == false) 
                              && ((this.Reader.LocalName == this.id21_Parent) 
                              && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
                    o.Parent = this.Read7_ParentMember(false, true);
                    paramsRead[7] = true;
                  }
                  else {
                    this.UnknownNode(((object)(o)), "http://www.aldedor.com:AttributeValue, http://www.aldedor.com:NewName, http://www.aldedor.com:OldParent, http://www.aldedor.com:Parent");
                  }
                }
              }
            }
          }
          else {
            this.UnknownNode(((object)(o)), "http://www.aldedor.com:AttributeValue, http://www.aldedor.com:NewName, http://www.aldedor.com:OldParent, http://www.aldedor.com:Parent");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations4, ref readerCount4);
        }
        this.ReadEndElement();
        return o;
      }
      
      /// <summary>
      /// Reads one AttributeValue. Both of its values come from attributes only.
      /// </summary>
      protected virtual AttributeValue Read6_AttributeValue(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id18_AttributeValue) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
				AttributeValue o = new AttributeValue();
        bool[] paramsRead = new bool[2];
        while (this.Reader.MoveToNextAttribute()) {
          if (((paramsRead[0] == false) 
                      && ((this.Reader.LocalName == this.id24_AttributeName) 
                      && (this.Reader.NamespaceURI == this.id6_Item)))) {
            o.AttributeName = this.Reader.Value;
            paramsRead[0] = true;
          }
          else {
            if (((paramsRead[1] == false) 
                        && ((this.Reader.LocalName == this.id25_Value) 
                        && (this.Reader.NamespaceURI == this.id6_Item)))) {
              o.Value = this.Reader.Value;
              paramsRead[1] = true;
            }
            else {
              if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                this.UnknownNode(((object)(o)), ":AttributeName, :Value");
              }
            }
          }
        }
        this.Reader.MoveToElement();
        if ((this.Reader.IsEmptyElement == true)) {
          this.Reader.Skip();
          return o;
        }
        this.Reader.ReadStartElement();
        this.Reader.MoveToContent();
        int whileIterations5 = 0;
        int readerCount5 = this.ReaderCount;
        // AttributeValue has no child content. Any element or text inside it is reported as
        // unknown and skipped, and the attribute values already read are kept.
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            this.UnknownNode(((object)(o)), "");
          }
          else {
            this.UnknownNode(((object)(o)), "");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations5, ref readerCount5);
        }
        this.ReadEndElement();
        return o;
      }
      
      /// <summary>
      /// Reads the Attribute child of a Dimension, including the two optional integer attributes.
      /// </summary>
      protected virtual Torvodex.Designer.SimpleModellerAPI.Transmit.Attribute Read5_Attribute(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id12_Attribute) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
				Torvodex.Designer.SimpleModellerAPI.Transmit.Attribute o = new Torvodex.Designer.SimpleModellerAPI.Transmit.Attribute();
        bool[] paramsRead = new bool[5];
        while (this.Reader.MoveToNextAttribute()) {
          if (((paramsRead[0] == false) 
                      && ((this.Reader.LocalName == this.id11_Name) 
                      && (this.Reader.NamespaceURI == this.id6_Item)))) {
            o.Name = this.Reader.Value;
            paramsRead[0] = true;
          }
          else {
            if (((paramsRead[1] == false) 
                        && ((this.Reader.LocalName == this.id16_Description) 
                        && (this.Reader.NamespaceURI == this.id6_Item)))) {
              o.Description = this.Reader.Value;
              paramsRead[1] = true;
            }
            else {
              if (((paramsRead[2] == false) 
                          && ((this.Reader.LocalName == this.id17_Type) 
                          && (this.Reader.NamespaceURI == this.id6_Item)))) {
                o.TypeString = this.Reader.Value;
                paramsRead[2] = true;
              }
              else {
                if (((paramsRead[3] == false) 
                            && ((this.Reader.LocalName == this.id26_Length) 
                            && (this.Reader.NamespaceURI == this.id6_Item)))) {
                  // XmlConvert.ToInt32 requires a value within Int32 range. "2147483648" throws
                  // OverflowException and "abc" throws FormatException, and either one ends the
                  // whole deserialization.
                  o.Length = System.Xml.XmlConvert.ToInt32(this.Reader.Value);
                  o.LengthSpecified = true;
                  paramsRead[3] = true;
                }
                else {
                  if (((paramsRead[4] == false) 
                              && ((this.Reader.LocalName == this.id27_Precision) 
                              && (this.Reader.NamespaceURI == this.id6_Item)))) {
                    o.Precision = System.Xml.XmlConvert.ToInt32(this.Reader.Value);
                    o.PrecisionSpecified = true;
                    paramsRead[4] = true;
                  }
                  else {
                    if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                      this.UnknownNode(((object)(o)), ":Name, :Description, :Type, :Length, :Precision");
                    }
                  }
                }
              }
            }
          }
        }
        this.Reader.MoveToElement();
        if ((this.Reader.IsEmptyElement == true)) {
          this.Reader.Skip();
          return o;
        }
        this.Reader.ReadStartElement();
        this.Reader.MoveToContent();
        int whileIterations6 = 0;
        int readerCount6 = this.ReaderCount;
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            this.UnknownNode(((object)(o)), "");
          }
          else {
            this.UnknownNode(((object)(o)), "");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations6, ref readerCount6);
        }
        this.ReadEndElement();
        return o;
      }
      
      /// <summary>
      /// Reads Authenticate. It takes no attributes and allows at most one User and one Datasource
      /// as children.
      /// </summary>
      protected virtual Authenticate Read4_Authenticate(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id3_Authenticate) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
				Authenticate o = new Authenticate();
        bool[] paramsRead = new bool[2];
        // Every attribute except an xmlns declaration is reported. Reporting an attribute does not
        // stop the element from being read.
        while (this.Reader.MoveToNextAttribute()) {
          if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
            this.UnknownNode(((object)(o)));
          }
        }
        this.Reader.MoveToElement();
        if ((this.Reader.IsEmptyElement == true)) {
          this.Reader.Skip();
          return o;
        }
        this.Reader.ReadStartElement();
        this.Reader.MoveToContent();
        int whileIterations7 = 0;
        int readerCount7 = this.ReaderCount;
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            // User and Datasource may come in either order. A second copy of either one is
            // reported as unknown, and the first copy is kept.
            if (((paramsRead[0] == false) 
                        && ((this.Reader.LocalName == this.id28_User) 
                        && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
              o.User = this.Read2_User(false, true);
              paramsRead[0] = true;
            }
            else {
              if (((paramsRead[1] == false) 
                          && ((this.Reader.LocalName == this.id29_Datasource) 
                          && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
                o.Datasource = this.Read3_Datasource(false, true);
                paramsRead[1] = true;
              }
              else {
                this.UnknownNode(((object)(o)), "http://www.aldedor.com:User, http://www.aldedor.com:Datasource");
              }
            }
          }
          else {
            this.UnknownNode(((object)(o)), "http://www.aldedor.com:User, http://www.aldedor.com:Datasource");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations7, ref readerCount7);
        }
        this.ReadEndElement();
        return o;
      }
      
      /// <summary>
      /// Reads Datasource. All three values are attributes, and any content inside the element is
      /// reported as unknown.
      /// </summary>
      protected virtual Datasource Read3_Datasource(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id29_Datasource) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
				Datasource o = new Datasource();
        bool[] paramsRead = new bool[3];
        while (this.Reader.MoveToNextAttribute()) {
          if (((paramsRead[0] == false) 
                      && ((this.Reader.LocalName == this.id30_AleaServer) 
                      && (this.Reader.NamespaceURI == this.id6_Item)))) {
            o.AleaServer = this.Reader.Value;
            paramsRead[0] = true;
          }
          else {
            if (((paramsRead[1] == false) 
                        && ((this.Reader.LocalName == this.id31_ModelName) 
                        && (this.Reader.NamespaceURI == this.id6_Item)))) {
              o.ModelName = this.Reader.Value;
              paramsRead[1] = true;
            }
            else {
              if (((paramsRead[2] == false) 
                          && ((this.Reader.LocalName == this.id32_DatabaseName) 
                          && (this.Reader.NamespaceURI == this.id6_Item)))) {
                o.DatabaseName = this.Reader.Value;
                paramsRead[2] = true;
              }
              else {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                  this.UnknownNode(((object)(o)), ":AleaServer, :ModelName, :DatabaseName");
                }
              }
            }
          }
        }
        this.Reader.MoveToElement();
        if ((this.Reader.IsEmptyElement == true)) {
          this.Reader.Skip();
          return o;
        }
        this.Reader.ReadStartElement();
        this.Reader.MoveToContent();
        int whileIterations8 = 0;
        int readerCount8 = this.ReaderCount;
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            this.UnknownNode(((object)(o)), "");
          }
          else {
            this.UnknownNode(((object)(o)), "");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations8, ref readerCount8);
        }
        this.ReadEndElement();
        return o;
      }
      
      /// <summary>
      /// Reads User. Its four string attributes are copied exactly as they appear, with no decoding
      /// or checking of their content.
      /// </summary>
      protected virtual User Read2_User(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id28_User) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
				User o = new User();
        bool[] paramsRead = new bool[4];
        while (this.Reader.MoveToNextAttribute()) {
          if (((paramsRead[0] == false) 
                      && ((this.Reader.LocalName == this.id17_Type) 
                      && (this.Reader.NamespaceURI == this.id6_Item)))) {
            o.Type = this.Reader.Value;
            paramsRead[0] = true;
          }
          else {
            if (((paramsRead[1] == false) 
                        && ((this.Reader.LocalName == this.id11_Name) 
                        && (this.Reader.NamespaceURI == this.id6_Item)))) {
              o.Name = this.Reader.Value;
              paramsRead[1] = true;
            }
            else {
              if (((paramsRead[2] == false) 
                          && ((this.Reader.LocalName == this.id33_Password) 
                          && (this.Reader.NamespaceURI == this.id6_Item)))) {
                o.Password = this.Reader.Value;
                paramsRead[2] = true;
              }
              else {
                if (((paramsRead[3] == false) 
                            && ((this.Reader.LocalName == this.id34_Ticket) 
                            && (this.Reader.NamespaceURI == this.id6_Item)))) {
                  o.Ticket = this.Reader.Value;
                  paramsRead[3] = true;
                }
                else {
                  if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                    this.UnknownNode(((object)(o)), ":Type, :Name, :Password, :Ticket");
                  }
                }
              }
            }
          }
        }
        this.Reader.MoveToElement();
        if ((this.Reader.IsEmptyElement == true)) {
          this.Reader.Skip();
          return o;
        }
        this.Reader.ReadStartElement();
        this.Reader.MoveToContent();
        int whileIterations9 = 0;
        int readerCount9 = this.ReaderCount;
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            this.UnknownNode(((object)(o)), "");
          }
          else {
            this.UnknownNode(((object)(o)), "");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations9, ref readerCount9);
        }
        this.ReadEndElement();
        return o;
      }
      
      /// <summary>
      /// Left empty because there are no callbacks to register.
      /// </summary>
      protected override void InitCallbacks() {
      }
      
      /// <summary>
      /// The base reader calls this before reading starts. Adding a name that is already in the
      /// table returns the instance already stored there, which is what makes the reference-fast
      /// comparisons possible.
      /// </summary>
      protected override void InitIDs() {
        this.id26_Length = this.Reader.NameTable.Add("Length");
        this.id34_Ticket = this.Reader.NameTable.Add("Ticket");
        // The same namespace string that BaseWriter passes to every WriteAttribute call. Every
        // attribute comparison in the Read methods is made against it.
        this.id6_Item = this.Reader.NameTable.Add("");
        this.id1_Document = this.Reader.NameTable.Add("Document");
        this.id22_Weight = this.Reader.NameTable.Add("Weight");
        this.id16_Description = this.Reader.NameTable.Add("Description");
        this.id32_DatabaseName = this.Reader.NameTable.Add("DatabaseName");
        this.id12_Attribute = this.Reader.NameTable.Add("Attribute");
        this.id7_Class = this.Reader.NameTable.Add("Class");
        this.id23_RemoveFromAll = this.Reader.NameTable.Add("RemoveFromAll");
        this.id8_Method = this.Reader.NameTable.Add("Method");
        this.id19_NewName = this.Reader.NameTable.Add("NewName");
        this.id29_Datasource = this.Reader.NameTable.Add("Datasource");
        this.id11_Name = this.Reader.NameTable.Add("Name");
        this.id18_AttributeValue = this.Reader.NameTable.Add("AttributeValue");
        this.id14_ParentMember = this.Reader.NameTable.Add("ParentMember");
        this.id9_Process = this.Reader.NameTable.Add("Process");
        this.id3_Authenticate = this.Reader.NameTable.Add("Authenticate");
        this.id33_Password = this.Reader.NameTable.Add("Password");
        this.id5_RequestID = this.Reader.NameTable.Add("RequestID");
        this.id21_Parent = this.Reader.NameTable.Add("Parent");
        this.id15_NameUnique = this.Reader.NameTable.Add("NameUnique");
        this.id31_ModelName = this.Reader.NameTable.Add("ModelName");
        this.id30_AleaServer = this.Reader.NameTable.Add("AleaServer");
        this.id2_httpwwwaldedorcom = this.Reader.NameTable.Add("http://www.aldedor.com");
        this.id20_OldParent = this.Reader.NameTable.Add("OldParent");
        this.id17_Type = this.Reader.NameTable.Add("Type");
        this.id25_Value = this.Reader.NameTable.Add("Value");
        this.id27_Precision = this.Reader.NameTable.Add("Precision");
        this.id10_Dimension = this.Reader.NameTable.Add("Dimension");
        this.id4_Request = this.Reader.NameTable.Add("Request");
        this.id13_Member = this.Reader.NameTable.Add("Member");
        this.id24_AttributeName = this.Reader.NameTable.Add("AttributeName");
        this.id28_User = this.Reader.NameTable.Add("User");
      }
    }
    
    /// <summary>
    /// Describes to XmlSerializer which type this code handles and which methods read and write it.
    /// It covers Document only.
    /// </summary>
    internal class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
      
      /// <summary>
      /// The three tables start out null and are filled on first access by their properties.
      /// </summary>
      private System.Collections.Hashtable readMethods;
      
      private System.Collections.Hashtable writeMethods;
      
      private System.Collections.Hashtable typedSerializers;
      
      /// <summary>
      /// Returns a new reader on every access. No reader state carries over from one
      /// deserialization to the next.
      /// </summary>
      public override System.Xml.Serialization.XmlSerializationReader Reader {
        get {
          return new BaseReader();
        }
      }
      
      /// <summary>
      /// Returns a new writer on every access, in the same way as Reader.
      /// </summary>
      public override System.Xml.Serialization.XmlSerializationWriter Writer {
        get {
          return new BaseWriter();
        }
      }
      
      /// <summary>
      /// The table is built in a local and stored only if the field is still null. Callers never
      /// see a partly filled table, and if two callers race and each builds one, the contents are
      /// the same, so either kept copy gives the same lookups.
      /// </summary>
      public override System.Collections.Hashtable ReadMethods {
        get {
          if ((this.readMethods == null)) {
            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
            // This key must match, character for character, the keys used in WriteMethods and
            // TypedSerializers. The value names the BaseReader method to call.
            _tmp["Torvodex.Designer.SimpleModellerAPI.Transmit.Document:http://www.aldedor.com:Document:True:"] = "Read12_Document";
            if ((this.readMethods == null)) {
              this.readMethods = _tmp;
            }
          }
          return this.readMethods;
        }
      }
      
      public override System.Collections.Hashtable WriteMethods {
        get {
          if ((this.writeMethods == null)) {
            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
            // Maps the same key to the writer's root entry method.
            _tmp["Torvodex.Designer.SimpleModellerAPI.Transmit.Document:http://www.aldedor.com:Document:True:"] = "Write12_Document";
            if ((this.writeMethods == null)) {
              this.writeMethods = _tmp;
            }
          }
          return this.writeMethods;
        }
      }
      
      /// <summary>
      /// Lazily builds the key-to-serializer table in the same way as ReadMethods.
      /// </summary>
      public override System.Collections.Hashtable TypedSerializers {
        get {
          if ((this.typedSerializers == null)) {
            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
            // Add would throw on a duplicate key. The table here is new and gets a single entry,
            // so that cannot happen, and the stored serializer uses the base reader and writer
            // factories.
            _tmp.Add("Torvodex.Designer.SimpleModellerAPI.Transmit.Document:http://www.aldedor.com:Document:True:", new DocumentSerializer());
            if ((this.typedSerializers == null)) {
              this.typedSerializers = _tmp;
            }
          }
          return this.typedSerializers;
        }
      }
      
      /// <summary>
      /// Only the exact Document type is accepted. A subclass returns false, which matches the
      /// exact type check in Write11_Document.
      /// </summary>
      public override bool CanSerialize(System.Type type) {
        if ((type == typeof(Document))) {
          return true;
        }
        return false;
      }
      
      /// <summary>
      /// Returns a new DocumentSerializer for each call with Document and null for every other
      /// type. The returned instance has no injected reader or writer.
      /// </summary>
      public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
        if ((type == typeof(Document))) {
          return new DocumentSerializer();
        }
        return null;
      }
    }
  }
}
