namespace Torvodex.Designer.SimpleModellerAPI.Transmit {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "1.1.4322.2032")]
    internal abstract class DocumentSerializerBase : System.Xml.Serialization.XmlSerializer {
        
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new DocumentSerializer.BaseReader();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new DocumentSerializer.BaseWriter();
        }
    }
}
