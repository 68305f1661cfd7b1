/*
 * Extends the serializer's base reader to raise an event each time one of ten element types has
 * been read. Callers subscribe to the events and then call Read, which starts at the document
 * root. Each override lets the base method build its object, then passes that same object to the
 * subscribed handlers before returning it. Handlers therefore run on the reading thread in the
 * middle of deserialization, and they see each object only after its base read has returned.
 */
namespace Torvodex.Designer.SimpleModellerAPI.Transmit {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Transmit;

    internal class DocumentReader : DocumentSerializer.BaseReader {
        
        /// <summary>
        /// Backing delegates for the events, each named after the event it backs.
        /// </summary>
        private DocumentDeserializedHandler m_DocumentDeserialized;
        
        private RequestDeserializedHandler m_RequestDeserialized;
        
        private DimensionDeserializedHandler m_DimensionDeserialized;
        
        private MemberDeserializedHandler m_MemberDeserialized;
        
        private ParentMemberDeserializedHandler m_ParentMemberDeserialized;
        
        private AttributeValueDeserializedHandler m_AttributeValueDeserialized;
        
        private AttributeDeserializedHandler m_AttributeDeserialized;
        
        private AuthenticateDeserializedHandler m_AuthenticateDeserialized;
        
        private DatasourceDeserializedHandler m_DatasourceDeserialized;
        
        private UserDeserializedHandler m_UserDeserialized;
        
        /// <summary>
        /// The Synchronized attribute locks on this reader for each add and remove, so
        /// subscriptions made from several threads at once don't overwrite each other, which a
        /// plain += on a delegate field would not guarantee.
        /// </summary>
        public event DocumentDeserializedHandler DocumentDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_DocumentDeserialized += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_DocumentDeserialized -= value;
            }
        }
        
        /// <summary>
        /// Adding the same handler twice makes it run twice for each Request, and a -= removes only
        /// one of those copies.
        /// </summary>
        public event RequestDeserializedHandler RequestDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_RequestDeserialized += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_RequestDeserialized -= value;
            }
        }
        
        /// <summary>
        /// Removing a handler that was never added leaves the field as it was, without error.
        /// </summary>
        public event DimensionDeserializedHandler DimensionDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_DimensionDeserialized += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_DimensionDeserialized -= value;
            }
        }
        
        /// <summary>
        /// Removing the last handler sets the field back to null, which the override's null check
        /// treats as having no subscribers.
        /// </summary>
        public event MemberDeserializedHandler MemberDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_MemberDeserialized += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_MemberDeserialized -= value;
            }
        }
        
        /// <summary>
        /// Handlers run in the order they were added.
        /// </summary>
        public event ParentMemberDeserializedHandler ParentMemberDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_ParentMemberDeserialized += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_ParentMemberDeserialized -= value;
            }
        }
        
        /// <summary>
        /// Subscribe before calling Read, because a handler added during reading only sees objects
        /// read after it was added.
        /// </summary>
        public event AttributeValueDeserializedHandler AttributeValueDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_AttributeValueDeserialized += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_AttributeValueDeserialized -= value;
            }
        }
        
        /// <summary>
        /// Handler exceptions are not caught here, so a throwing AttributeDeserialized handler ends
        /// the read at that element.
        /// </summary>
        public event AttributeDeserializedHandler AttributeDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_AttributeDeserialized += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_AttributeDeserialized -= value;
            }
        }
        
        /// <summary>
        /// A handler receives the Authenticate object that will be returned, not a copy.
        /// </summary>
        public event AuthenticateDeserializedHandler AuthenticateDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_AuthenticateDeserialized += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_AuthenticateDeserialized -= value;
            }
        }
        
        /// <summary>
        /// This event is raised from the Read3_Datasource override alone.
        /// </summary>
        public event DatasourceDeserializedHandler DatasourceDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_DatasourceDeserialized += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_DatasourceDeserialized -= value;
            }
        }
        
        /// <summary>
        /// Handlers stay attached for the life of this reader, so a reused reader raises them again
        /// on every later Read.
        /// </summary>
        public event UserDeserializedHandler UserDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m_UserDeserialized += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m_UserDeserialized -= value;
            }
        }

        #region "This part of the code has been added manually"
        protected override Document Read11_Document(bool isNullable, bool checkType) { 
            Document o = base.Read11_Document(isNullable, checkType); 
            // With no subscribers the field is null and the object is returned as read; this check
            // keeps that case from throwing NullReferenceException.
            if ((this.m_DocumentDeserialized != null)) { 
                this.m_DocumentDeserialized(o); 
            } 
            return o; 
        } 
 
        /// <summary>
        /// Same pattern as the Document override, raising RequestDeserialized.
        /// </summary>
        protected override Request Read10_Request(bool isNullable, bool checkType) { 
            Request o = base.Read10_Request(isNullable, checkType); 
            if ((this.m_RequestDeserialized != null)) { 
                // The handler gets the same Request that is returned, so any change it makes, such
                // as to RequestID, stays in the result.
                this.m_RequestDeserialized(o); 
            } 
            return o; 
        } 
 
        /// <summary>
        /// Raises DimensionDeserialized once the base read returns.
        /// </summary>
        protected override Dimension Read9_Dimension(bool isNullable, bool checkType) { 
            Dimension o = base.Read9_Dimension(isNullable, checkType); 
            if ((this.m_DimensionDeserialized != null)) { 
                // Invoking the multicast delegate runs every subscribed handler before this method
                // returns.
                this.m_DimensionDeserialized(o); 
            } 
            return o; 
        } 
 
        /// <summary>
        /// Raises MemberDeserialized once the base read returns.
        /// </summary>
        protected override Member Read8_Member(bool isNullable, bool checkType) { 
            Member o = base.Read8_Member(isNullable, checkType); 
            if ((this.m_MemberDeserialized != null)) { 
                // A handler that throws stops the handlers after it and propagates out of this
                // read.
                this.m_MemberDeserialized(o); 
            } 
            return o; 
        } 
 
        /// <summary>
        /// Raises ParentMemberDeserialized once the base read returns.
        /// </summary>
        protected override ParentMember Read7_ParentMember(bool isNullable, bool checkType) { 
            ParentMember o = base.Read7_ParentMember(isNullable, checkType); 
            if ((this.m_ParentMemberDeserialized != null)) { 
                // ParentMember objects have their own event, separate from MemberDeserialized.
                this.m_ParentMemberDeserialized(o); 
            } 
            return o; 
        } 
 
        /// <summary>
        /// Raises AttributeValueDeserialized once the base read returns.
        /// </summary>
        protected override AttributeValue Read6_AttributeValue(bool isNullable, bool checkType) { 
            AttributeValue o = base.Read6_AttributeValue(isNullable, checkType); 
            if ((this.m_AttributeValueDeserialized != null)) { 
                // No state is kept between calls, and each returned object is passed on by itself.
                this.m_AttributeValueDeserialized(o); 
            } 
            return o; 
        } 
 
        /// <summary>
        /// Raises AttributeDeserialized once the base read returns.
        /// </summary>
        protected override Attribute Read5_Attribute(bool isNullable, bool checkType) { 
            Attribute o = base.Read5_Attribute(isNullable, checkType); 
            if ((this.m_AttributeDeserialized != null)) { 
                // If the base read returns null, the handlers are still called, with null.
                this.m_AttributeDeserialized(o); 
            } 
            return o; 
        } 
 
        /// <summary>
        /// Raises AuthenticateDeserialized once the base read returns.
        /// </summary>
        protected override Authenticate Read4_Authenticate(bool isNullable, bool checkType) { 
            Authenticate o = base.Read4_Authenticate(isNullable, checkType); 
            if ((this.m_AuthenticateDeserialized != null)) { 
                // The event carries the Authenticate exactly as the base read returned it.
                this.m_AuthenticateDeserialized(o); 
            } 
            return o; 
        } 
 
        /// <summary>
        /// Raises DatasourceDeserialized once the base read returns.
        /// </summary>
        protected override Datasource Read3_Datasource(bool isNullable, bool checkType) { 
            Datasource o = base.Read3_Datasource(isNullable, checkType); 
            if ((this.m_DatasourceDeserialized != null)) { 
                // Handlers run synchronously, so slow work here delays the whole deserialization.
                this.m_DatasourceDeserialized(o); 
            } 
            return o; 
        } 
 
        /// <summary>
        /// Raises UserDeserialized once the base read returns.
        /// </summary>
        protected override User Read2_User(bool isNullable, bool checkType) { 
            User o = base.Read2_User(isNullable, checkType); 
            if ((this.m_UserDeserialized != null)) { 
                // As in the other overrides, the handler call comes after the base read and before
                // the return, so the caller gets the object only once every handler has finished.
                this.m_UserDeserialized(o); 
            } 
            return o; 
        }

        internal Document Read() { 
            // Entry point for a whole document; the cast throws InvalidCastException if the base
            // returns some other object, and it lets null through.
            return (Document)(this.Read12_Document()); 
        }
        #endregion
    }
}
