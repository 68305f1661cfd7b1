/*
 * Writes a Receive.Document tree to XML and reads it back, with every element in one fixed XML
 * namespace and every scalar value held in an unprefixed attribute, except the ticket, which is
 * element text. BaseWriter walks the tree top down: Document, then Authenticate with its Connect
 * and Error, then each Request with its Return, Error and Authentication list. BaseReader mirrors
 * that walk. It compares element and attribute names against strings that InitIDs adds to the
 * reader's name table, and it reports anything it does not expect as an unknown node. A reader or
 * writer passed to a constructor replaces the default BaseReader or BaseWriter.
 */
namespace Torvodex.Designer.SimpleModellerAPI.Receive {
  using Torvodex.Designer.SimpleModellerAPI.Receive;
  using System.Xml.Serialization;
  
  
  internal sealed class DocumentSerializer : System.Xml.Serialization.XmlSerializer {
    
    /// <summary>
    /// Optional reader returned by CreateReader; when null, every deserialization gets a fresh
    /// BaseReader.
    /// </summary>
    private DocumentReader _reader;
    
    /// <summary>
    /// Optional writer returned by CreateWriter; when null, every serialization gets a fresh
    /// BaseWriter.
    /// </summary>
    private DocumentWriter _writer;
    
    /// <summary>
    /// Leaves both overrides null, so the default BaseReader and BaseWriter are used.
    /// </summary>
    public DocumentSerializer() {
    }
    
    public DocumentSerializer(DocumentReader reader) {
      this._reader = reader;
    }
    
    public DocumentSerializer(DocumentWriter writer) {
      this._writer = writer;
    }
    
    public DocumentSerializer(DocumentReader reader, DocumentWriter writer) {
      this._reader = reader;
      this._writer = writer;
    }
    
    /// <summary>
    /// XmlSerializer calls this once per Deserialize call. When a reader was supplied, that same
    /// instance is handed back every time rather than a new one.
    /// </summary>
    protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
      if ((this._reader != null)) {
        return this._reader;
      }
      return new BaseReader();
    }
    
    /// <summary>
    /// Same choice as CreateReader: the supplied writer instance is reused on every call, otherwise
    /// a new BaseWriter is built.
    /// </summary>
    protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
      if ((this._writer != null)) {
        return this._writer;
      }
      return new BaseWriter();
    }
    
    /// <summary>
    /// XmlReader.IsStartElement first moves past declarations, comments and whitespace, then tests
    /// the start tag. It returns true only for a Document element in the fixed namespace, whatever
    /// its prefix.
    /// </summary>
    public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
      return xmlReader.IsStartElement("Document", "http://www.aldedor.com");
    }
    
    /// <summary>
    /// The cast means any writer supplied through a constructor must be a BaseWriter, because
    /// Write9_Document is defined there.
    /// </summary>
    protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
      ((BaseWriter)(writer)).Write9_Document(objectToSerialize);
    }
    
    protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
      // As with Serialize, a supplied reader must be a BaseReader for this cast and for the call
      // to Read9_Document.
      return ((BaseReader)(reader)).Read9_Document();
    }
    
    internal class BaseWriter : System.Xml.Serialization.XmlSerializationWriter {
      
      /// <summary>
      /// Entry point for writing. A null root still produces a Document element marked as nil.
      /// Otherwise TopLevelElement is called before the root is written, and the root is written as
      /// nullable with no xsi:type.
      /// </summary>
      protected internal void Write9_Document(object o) {
        this.WriteStartDocument();
        if ((o == null)) {
          this.WriteNullTagLiteral("Document", "http://www.aldedor.com");
          return;
        }
        this.TopLevelElement();
        this.Write8_Document("Document", "http://www.aldedor.com", ((Document)(o)), true, false);
      }
      
      /// <summary>
      /// Every WriteN method follows the same pattern. A null object writes a nil tag only when
      /// isNullable is true, and writes nothing otherwise. With needType false, the object's exact
      /// type must match, so a subclass instance throws. Children are then written in a fixed order
      /// inside the start and end tags.
      /// </summary>
      private void Write8_Document(string n, string ns, Document o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(Document))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
        this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("Document", "http://www.aldedor.com");
        }
        // Authenticate is written before any Request. Because isNullable is false, a null
        // Authenticate simply leaves the element out.
        this.Write4_Authenticate("Authenticate", "http://www.aldedor.com", o.Authenticate, false, false);
        // A null RequestList writes no Request elements. A null entry inside the list is also
        // skipped silently, because Write7_Request returns early for null when isNullable is
        // false.
        System.Collections.Generic.List<Request> a = o.RequestList;
        if ((a != null)) {
          for (int i = 0; (i < a.Count); i = (i + 1)) {
            this.Write7_Request("Request", "http://www.aldedor.com", ((Request)(a[i])), false, false);
          }
        }
        this.WriteEndElement(o);
      }
      
      /// <summary>
      /// Writes RequestID as an attribute, followed by Return, Error and each Authentication as
      /// child elements in that order. For the example's failed request, only the Error child is
      /// present, since its Return is never set.
      /// </summary>
      private void Write7_Request(string n, string ns, Request o, bool isNullable, bool needType) {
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
        this.WriteAttribute("RequestID", "", ((string)(o.RequestID)));
        this.Write5_Return("Return", "http://www.aldedor.com", o.Return, false, false);
        this.Write3_Error("Error", "http://www.aldedor.com", o.Error, false, false);
        System.Collections.Generic.List<Authentication> a = o.AuthenticationList;
        if ((a != null)) {
          for (int i = 0; (i < a.Count); i = (i + 1)) {
            this.Write6_Authentication("Authentication", "http://www.aldedor.com", ((Authentication)(a[i])), false, false);
          }
        }
        this.WriteEndElement(o);
      }
      
      private void Write6_Authentication(string n, string ns, Authentication o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(Authentication))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
        this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("Authentication", "http://www.aldedor.com");
        }
        this.WriteAttribute("Name", "", ((string)(o.Name)));
        // XmlConvert turns bools into the text true or false. UserName and Password are value
        // types, so both attributes appear on every Authentication element, even when false.
        this.WriteAttribute("UserName", "", System.Xml.XmlConvert.ToString(((bool)(o.UserName))));
        this.WriteAttribute("Password", "", System.Xml.XmlConvert.ToString(((bool)(o.Password))));
        this.WriteEndElement(o);
      }
      
      private void Write5_Return(string n, string ns, Return o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(Return))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
        this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("Return", "http://www.aldedor.com");
        }
        // Response is the only data of a Return, carried as a single attribute.
        this.WriteAttribute("Response", "", ((string)(o.Response)));
        this.WriteEndElement(o);
      }
      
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
        // Connect is written before Error. When both are set, the reply's Authenticate element
        // holds both children.
        this.Write2_Connect("Connect", "http://www.aldedor.com", o.Connect, false, false);
        this.Write3_Error("Error", "http://www.aldedor.com", o.Error, false, false);
        this.WriteEndElement(o);
      }
      
      private void Write3_Error(string n, string ns, Error o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(Error))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
        this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("Error", "http://www.aldedor.com");
        }
        // ErrorID is written as plain text, so a value such as 42 stays a string in the XML and in
        // the object.
        this.WriteAttribute("ErrorID", "", ((string)(o.ErrorID)));
        this.WriteAttribute("Message", "", ((string)(o.Message)));
        this.WriteEndElement(o);
      }
      
      private void Write2_Connect(string n, string ns, Connect o, bool isNullable, bool needType) {
        if ((o == null)) {
          if (isNullable) {
            this.WriteNullTagLiteral(n, ns);
          }
          return;
        }
        if ((needType == false)) {
          System.Type t = o.GetType();
          if ((t != typeof(Connect))) {
            throw this.CreateUnknownTypeException(o);
          }
        }
        this.WriteStartElement(n, ns, o, false, null);
        if ((needType == true)) {
          this.WriteXsiType("Connect", "http://www.aldedor.com");
        }
        // Unlike the other values, Ticket is written as a child element with text content, not as
        // an attribute, and BaseReader reads it the same way.
        this.WriteElementString("Ticket", "http://www.aldedor.com", ((string)(o.Ticket)));
        this.WriteEndElement(o);
      }
      
      /// <summary>
      /// No type callbacks are registered, because every type here is written by the explicit
      /// WriteN methods.
      /// </summary>
      protected override void InitCallbacks() {
      }
    }
    
    internal class BaseReader : System.Xml.Serialization.XmlSerializationReader {
      
      /// <summary>
      /// The id fields hold the element and attribute names, plus the namespace, as added to the
      /// reader's name table by InitIDs. They are unset until InitIDs runs, so every ReadN method
      /// depends on InitIDs having been called first.
      /// </summary>
      private string id1_Document;
      
      private string id2_httpwwwaldedorcom;
      
      private string id3_Authenticate;
      
      private string id4_Request;
      
      private string id5_RequestID;
      
      private string id6_Item;
      
      private string id7_Return;
      
      private string id8_Error;
      
      private string id9_Authentication;
      
      private string id10_Name;
      
      private string id11_UserName;
      
      private string id12_Password;
      
      private string id13_Response;
      
      private string id14_Connect;
      
      private string id15_ErrorID;
      
      private string id16_Message;
      
      private string id17_Ticket;
      
      /// <summary>
      /// Entry point for reading. MoveToContent skips the declaration and whitespace. A root
      /// element with another name or namespace throws. A non-element at the top is passed to
      /// UnknownNode, and the result is then null.
      /// </summary>
      protected internal object Read9_Document() {
        object o = null;
        this.Reader.MoveToContent();
        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
          if (((this.Reader.LocalName == this.id1_Document) 
                      && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom))) {
            // Both flags are true here, so xsi:nil on the root yields null, and any xsi:type must
            // name Document.
            o = this.Read8_Document(true, true);
          }
          else {
            throw this.CreateUnknownNodeException();
          }
        }
        else {
          this.UnknownNode(null, "http://www.aldedor.com:Document");
        }
        return ((object)(o));
      }
      
      /// <summary>
      /// Every ReadN method follows the same shape. It checks an xsi:type attribute against the
      /// expected type and honours xsi:nil only when isNullable is set. It then reads attributes,
      /// skips an empty element, and loops over child nodes until the matching end tag.
      /// </summary>
      protected virtual Document Read8_Document(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id1_Document) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
        // RequestList is created up front, so the returned Document always has a list, even for an
        // empty Document element or one with no Request children.
        Document o = new Document();
        if ((o.RequestList == null)) {
          o.RequestList = new System.Collections.Generic.List<Request>();
        }
        System.Collections.Generic.List<Request> a_1 = o.RequestList;
        bool[] paramsRead = new bool[2];
        // Document takes no attributes of its own. Namespace declarations are let through, and any
        // other attribute is reported as unknown and ignored.
        while (this.Reader.MoveToNextAttribute()) {
          if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
            this.UnknownNode(((object)(o)));
          }
        }
        this.Reader.MoveToElement();
        // A self-closing Document element has no children to read. Skipping it leaves the reader
        // past it, and the object keeps its defaults.
        if ((this.Reader.IsEmptyElement == true)) {
          this.Reader.Skip();
          return o;
        }
        this.Reader.ReadStartElement();
        this.Reader.MoveToContent();
        int whileIterations0 = 0;
        int readerCount0 = this.ReaderCount;
        // The loop stops at the closing tag, or at the end of input when the document is
        // truncated.
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            // Only the first Authenticate child is taken. A second one fails the flag test, is not
            // a Request, and goes to UnknownNode, so it is dropped.
            if (((paramsRead[0] == false) 
                        && ((this.Reader.LocalName == this.id3_Authenticate) 
                        && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
              o.Authenticate = this.Read4_Authenticate(false, true);
              paramsRead[0] = true;
            }
            else {
              if (((this.Reader.LocalName == this.id4_Request) 
                          && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom))) {
                if ((a_1 == null)) {
                  this.Reader.Skip();
                }
                else {
                  // Request elements may appear in any number and in any position relative to
                  // Authenticate. Each is added to the list in document order.
                  a_1.Add(this.Read7_Request(false, true));
                }
              }
              else {
                this.UnknownNode(((object)(o)), "http://www.aldedor.com:Authenticate, http://www.aldedor.com:Request");
              }
            }
          }
          else {
            this.UnknownNode(((object)(o)), "http://www.aldedor.com:Authenticate, http://www.aldedor.com:Request");
          }
          this.Reader.MoveToContent();
          // CheckReaderCount receives the loop counter and the reader count taken before the loop,
          // once per pass. This lets the base class track whether each pass advanced the reader.
          this.CheckReaderCount(ref whileIterations0, ref readerCount0);
        }
        // Consumes the closing Document tag, so the reader ends just past the element it started
        // on.
        this.ReadEndElement();
        return o;
      }
      
      protected virtual Request Read7_Request(bool isNullable, bool checkType) {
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
        // The Authentication list is created before the empty-element check, so even a
        // self-closing Request comes back with a non-null, empty AuthenticationList.
        Request o = new Request();
        if ((o.AuthenticationList == null)) {
          o.AuthenticationList = new System.Collections.Generic.List<Authentication>();
        }
        System.Collections.Generic.List<Authentication> a_3 = o.AuthenticationList;
        bool[] paramsRead = new bool[4];
        while (this.Reader.MoveToNextAttribute()) {
          if (((paramsRead[0] == false) 
                      && ((this.Reader.LocalName == this.id5_RequestID) 
                      && (this.Reader.NamespaceURI == this.id6_Item)))) {
            // RequestID is kept as the raw attribute text, with no parsing. In the example reply
            // this gives the strings 0 and 1.
            o.RequestID = this.Reader.Value;
            paramsRead[0] = true;
          }
          else {
            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
              this.UnknownNode(((object)(o)), ":RequestID");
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
        int whileIterations1 = 0;
        int readerCount1 = this.ReaderCount;
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            // Return and Error are each taken once and may come in either order. Later duplicates
            // of either fall through to UnknownNode. A Request with neither child keeps whatever
            // its constructor set.
            if (((paramsRead[1] == false) 
                        && ((this.Reader.LocalName == this.id7_Return) 
                        && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
              o.Return = this.Read5_Return(false, true);
              paramsRead[1] = true;
            }
            else {
              if (((paramsRead[2] == false) 
                          && ((this.Reader.LocalName == this.id8_Error) 
                          && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
                o.Error = this.Read3_Error(false, true);
                paramsRead[2] = true;
              }
              else {
                if (((this.Reader.LocalName == this.id9_Authentication) 
                            && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom))) {
                  if ((a_3 == null)) {
                    this.Reader.Skip();
                  }
                  else {
                    // Every Authentication child is read and appended in document order, so two
                    // Authentication elements give a list of two.
                    a_3.Add(this.Read6_Authentication(false, true));
                  }
                }
                else {
                  this.UnknownNode(((object)(o)), "http://www.aldedor.com:Return, http://www.aldedor.com:Error, http://www.aldedor.com:Authentication");
                }
              }
            }
          }
          else {
            this.UnknownNode(((object)(o)), "http://www.aldedor.com:Return, http://www.aldedor.com:Error, http://www.aldedor.com:Authentication");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations1, ref readerCount1);
        }
        this.ReadEndElement();
        return o;
      }
      
      protected virtual Authentication Read6_Authentication(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id9_Authentication) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
        // Attributes left out of the XML keep the values set by the Authentication constructor.
        Authentication o = new Authentication();
        bool[] paramsRead = new bool[3];
        while (this.Reader.MoveToNextAttribute()) {
          if (((paramsRead[0] == false) 
                      && ((this.Reader.LocalName == this.id10_Name) 
                      && (this.Reader.NamespaceURI == this.id6_Item)))) {
            o.Name = this.Reader.Value;
            paramsRead[0] = true;
          }
          else {
            if (((paramsRead[1] == false) 
                        && ((this.Reader.LocalName == this.id11_UserName) 
                        && (this.Reader.NamespaceURI == this.id6_Item)))) {
              // XmlConvert.ToBoolean accepts true, false, 1 or 0, ignoring surrounding whitespace.
              // Any other text throws a FormatException and stops the whole read.
              o.UserName = System.Xml.XmlConvert.ToBoolean(this.Reader.Value);
              paramsRead[1] = true;
            }
            else {
              if (((paramsRead[2] == false) 
                          && ((this.Reader.LocalName == this.id12_Password) 
                          && (this.Reader.NamespaceURI == this.id6_Item)))) {
                o.Password = System.Xml.XmlConvert.ToBoolean(this.Reader.Value);
                paramsRead[2] = true;
              }
              else {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                  this.UnknownNode(((object)(o)), ":Name, :UserName, :Password");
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
        int whileIterations2 = 0;
        int readerCount2 = this.ReaderCount;
        // Authentication has no child elements in this format, so any text or element found inside
        // it goes to UnknownNode and is ignored.
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            this.UnknownNode(((object)(o)), "");
          }
          else {
            this.UnknownNode(((object)(o)), "");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations2, ref readerCount2);
        }
        this.ReadEndElement();
        return o;
      }
      
      protected virtual Return Read5_Return(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id7_Return) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
        Return o = new Return();
        bool[] paramsRead = new bool[1];
        while (this.Reader.MoveToNextAttribute()) {
          if (((paramsRead[0] == false) 
                      && ((this.Reader.LocalName == this.id13_Response) 
                      && (this.Reader.NamespaceURI == this.id6_Item)))) {
            // Response is copied as the raw attribute string, for example Dimension added in the
            // example reply.
            o.Response = this.Reader.Value;
            paramsRead[0] = true;
          }
          else {
            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
              this.UnknownNode(((object)(o)), ":Response");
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
        // Return carries only its attribute, so every child node is passed to UnknownNode.
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            this.UnknownNode(((object)(o)), "");
          }
          else {
            this.UnknownNode(((object)(o)), "");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations3, ref readerCount3);
        }
        this.ReadEndElement();
        return o;
      }
      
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
        // Authenticate has no attributes of its own, so its data comes only from its Connect and
        // Error children.
        Authenticate o = new Authenticate();
        bool[] paramsRead = new bool[2];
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
        int whileIterations4 = 0;
        int readerCount4 = this.ReaderCount;
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            // Connect and Error are each read at most once, in either order, matching the two
            // children that Write4_Authenticate emits.
            if (((paramsRead[0] == false) 
                        && ((this.Reader.LocalName == this.id14_Connect) 
                        && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
              o.Connect = this.Read2_Connect(false, true);
              paramsRead[0] = true;
            }
            else {
              if (((paramsRead[1] == false) 
                          && ((this.Reader.LocalName == this.id8_Error) 
                          && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
                o.Error = this.Read3_Error(false, true);
                paramsRead[1] = true;
              }
              else {
                this.UnknownNode(((object)(o)), "http://www.aldedor.com:Connect, http://www.aldedor.com:Error");
              }
            }
          }
          else {
            this.UnknownNode(((object)(o)), "http://www.aldedor.com:Connect, http://www.aldedor.com:Error");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations4, ref readerCount4);
        }
        this.ReadEndElement();
        return o;
      }
      
      protected virtual Error Read3_Error(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id8_Error) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
        Error o = new Error();
        bool[] paramsRead = new bool[2];
        while (this.Reader.MoveToNextAttribute()) {
          if (((paramsRead[0] == false) 
                      && ((this.Reader.LocalName == this.id15_ErrorID) 
                      && (this.Reader.NamespaceURI == this.id6_Item)))) {
            // ErrorID and Message are taken as raw attribute strings. A missing attribute leaves
            // the value set by the Error constructor.
            o.ErrorID = this.Reader.Value;
            paramsRead[0] = true;
          }
          else {
            if (((paramsRead[1] == false) 
                        && ((this.Reader.LocalName == this.id16_Message) 
                        && (this.Reader.NamespaceURI == this.id6_Item)))) {
              o.Message = this.Reader.Value;
              paramsRead[1] = true;
            }
            else {
              if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                this.UnknownNode(((object)(o)), ":ErrorID, :Message");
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
        // Error carries only attributes, so any content between its tags is reported as unknown
        // and skipped.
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
      
      protected virtual Connect Read2_Connect(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = ((checkType ? this.GetXsiType() : null));
        bool isNull = false;
        if (isNullable) {
          isNull = this.ReadNull();
        }
        if (((checkType 
                    && (xsiType != null)) 
                    && ((xsiType.Name != this.id14_Connect) 
                    || (xsiType.Namespace != this.id2_httpwwwaldedorcom)))) {
          throw this.CreateUnknownTypeException(xsiType);
        }
        if ((isNull == true)) {
          return null;
        }
        Connect o = new Connect();
        bool[] paramsRead = new bool[1];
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
        int whileIterations6 = 0;
        int readerCount6 = this.ReaderCount;
        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
          if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
            if (((paramsRead[0] == false) 
                        && ((this.Reader.LocalName == this.id17_Ticket) 
                        && (this.Reader.NamespaceURI == this.id2_httpwwwaldedorcom)))) {
              // ReadElementString returns the element's text and moves past its end tag. It throws
              // an XmlException if Ticket contains a child element.
              o.Ticket = this.Reader.ReadElementString();
              paramsRead[0] = true;
            }
            else {
              // A second Ticket element, or any other child, is ignored; only the first Ticket is
              // kept.
              this.UnknownNode(((object)(o)), "http://www.aldedor.com:Ticket");
            }
          }
          else {
            this.UnknownNode(((object)(o)), "http://www.aldedor.com:Ticket");
          }
          this.Reader.MoveToContent();
          this.CheckReaderCount(ref whileIterations6, ref readerCount6);
        }
        this.ReadEndElement();
        return o;
      }
      
      protected override void InitCallbacks() {
      }
      
      /// <summary>
      /// Called by the base class before any ReadN method runs. It adds each name once to the
      /// reader's name table and stores the returned strings in the id fields used for matching.
      /// </summary>
      protected override void InitIDs() {
        this.id1_Document = this.Reader.NameTable.Add("Document");
        this.id2_httpwwwaldedorcom = this.Reader.NameTable.Add("http://www.aldedor.com");
        this.id3_Authenticate = this.Reader.NameTable.Add("Authenticate");
        this.id4_Request = this.Reader.NameTable.Add("Request");
        this.id5_RequestID = this.Reader.NameTable.Add("RequestID");
        // Stores the name-table entry for the empty namespace, which is what unprefixed attributes
        // carry. Every attribute check compares against this value, so a prefixed RequestID, Name
        // or Response is treated as unknown.
        this.id6_Item = this.Reader.NameTable.Add("");
        this.id7_Return = this.Reader.NameTable.Add("Return");
        this.id8_Error = this.Reader.NameTable.Add("Error");
        this.id9_Authentication = this.Reader.NameTable.Add("Authentication");
        this.id10_Name = this.Reader.NameTable.Add("Name");
        this.id11_UserName = this.Reader.NameTable.Add("UserName");
        this.id12_Password = this.Reader.NameTable.Add("Password");
        this.id13_Response = this.Reader.NameTable.Add("Response");
        this.id14_Connect = this.Reader.NameTable.Add("Connect");
        this.id15_ErrorID = this.Reader.NameTable.Add("ErrorID");
        this.id16_Message = this.Reader.NameTable.Add("Message");
        this.id17_Ticket = this.Reader.NameTable.Add("Ticket");
      }
    }
  }
}
