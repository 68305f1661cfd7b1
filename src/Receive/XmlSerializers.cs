namespace Torvodex.Designer.SimpleModellerAPI.Receive {
    using System.Xml.Serialization;
    using System.Xml;
    using System.Diagnostics;
    using Torvodex.Designer.SimpleModellerAPI;
    using Torvodex.Designer.SimpleModellerAPI.Receive;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "1.1.4322.2032")]
    internal class DocumentReader : DocumentSerializer.BaseReader {
        
        public event DocumentDeserializedHandler DocumentDeserialized;
        
        public event ErrorDeserializedHandler ErrorDeserialized;
        
        public event RequestDeserializedHandler RequestDeserialized;
        
        public event AuthenticationDeserializedHandler AuthenticationDeserialized;
        
        public event ReturnDeserializedHandler ReturnDeserialized;
        
        public event AuthenticateDeserializedHandler AuthenticateDeserialized;
        
        public event ConnectDeserializedHandler ConnectDeserialized;
        
        protected override Document Read8_Document(bool isNullable, bool checkType) {
            Document o = base.Read8_Document(isNullable, checkType);
            if ((this.DocumentDeserialized != null)) {
                this.DocumentDeserialized(o);
            }
            return o;
        }
        
        protected override Error Read3_Error(bool isNullable, bool checkType) {
            Error o = base.Read3_Error(isNullable, checkType);
            if ((this.ErrorDeserialized != null)) {
                this.ErrorDeserialized(o);
            }
            return o;
        }
        
        protected override Request Read7_Request(bool isNullable, bool checkType) {
            Request o = base.Read7_Request(isNullable, checkType);
            if ((this.RequestDeserialized != null)) {
                this.RequestDeserialized(o);
            }
            return o;
        }
        
        protected override Authentication Read6_Authentication(bool isNullable, bool checkType) {
            Authentication o = base.Read6_Authentication(isNullable, checkType);
            if ((this.AuthenticationDeserialized != null)) {
                this.AuthenticationDeserialized(o);
            }
            return o;
        }
        
        protected override Return Read5_Return(bool isNullable, bool checkType) {
            Return o = base.Read5_Return(isNullable, checkType);
            if ((this.ReturnDeserialized != null)) {
                this.ReturnDeserialized(o);
            }
            return o;
        }
        
        protected override Authenticate Read4_Authenticate(bool isNullable, bool checkType) {
            Authenticate o = base.Read4_Authenticate(isNullable, checkType);
            if ((this.AuthenticateDeserialized != null)) {
                this.AuthenticateDeserialized(o);
            }
            return o;
        }
        
        protected override Connect Read2_Connect(bool isNullable, bool checkType) {
            Connect o = base.Read2_Connect(isNullable, checkType);
            if ((this.ConnectDeserialized != null)) {
                this.ConnectDeserialized(o);
            }
            return o;
        }
        
        internal Document Read() {
            return ((Document)(this.Read9_Document()));
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "1.1.4322.2032")]
    internal class DocumentWriter : DocumentSerializer.BaseWriter {
        
        internal void Write(Document value) {
            this.Write9_Document(value);
        }
    }
}
