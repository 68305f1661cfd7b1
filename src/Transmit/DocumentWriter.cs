/*
 * Extends the serializer's base writer with an internal Write method that passes a whole Document
 * to Write12_Document.
 */
namespace Torvodex.Designer.SimpleModellerAPI.Transmit {
    using System.Xml.Serialization;
    using System.Xml.Schema;

    internal class DocumentWriter : DocumentSerializer.BaseWriter {
        
        #region This part of the code has been added manually
        internal void Write(Document value) {
            this.Write12_Document(value); 
        }
        #endregion
    }
}
