namespace Torvodex.Designer.SimpleModellerAPI.Transmit {
    using System;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using Transmit;

    /// <summary>
    /// Each ReadN override below calls the base read and then raises the matching event with the
    /// result. The override hands the caller the same object the base read returned.
    /// </summary>
    internal class DocumentReader : DocumentSerializer.BaseReader {
        
        /// <summary>
        /// Backing delegates for the events. Which field backs which event is fixed by the
        /// overrides: h Document, i Request, j Dimension, k Member, l ParentMember, m
        /// AttributeValue, p Attribute, q Authenticate, r Datasource, s User.
        /// </summary>
        private DocumentDeserializedHandler h;
        
        private RequestDeserializedHandler i;
        
        private DimensionDeserializedHandler j;
        
        private MemberDeserializedHandler k;
        
        private ParentMemberDeserializedHandler l;
        
        private AttributeValueDeserializedHandler m;
        
        private AttributeDeserializedHandler p;
        
        private AuthenticateDeserializedHandler q;
        
        private DatasourceDeserializedHandler r;
        
        private UserDeserializedHandler s;
        
        /// <summary>
        /// Synchronized accessors lock on this reader instance, so subscriptions from several
        /// threads are not lost. Any other code that locks this reader waits on the same lock.
        /// </summary>
        public event DocumentDeserializedHandler DocumentDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                h += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                h -= value;
            }
        }
        
        public event RequestDeserializedHandler RequestDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                i += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                i -= value;
            }
        }
        
        public event DimensionDeserializedHandler DimensionDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                j += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                j -= value;
            }
        }
        
        public event MemberDeserializedHandler MemberDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                k += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                k -= value;
            }
        }
        
        public event ParentMemberDeserializedHandler ParentMemberDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                l += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                l -= value;
            }
        }
        
        public event AttributeValueDeserializedHandler AttributeValueDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                m += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                m -= value;
            }
        }
        
        public event AttributeDeserializedHandler AttributeDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                p += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                p -= value;
            }
        }
        
        public event AuthenticateDeserializedHandler AuthenticateDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                q += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                q -= value;
            }
        }
        
        public event DatasourceDeserializedHandler DatasourceDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                r += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                r -= value;
            }
        }
        
        public event UserDeserializedHandler UserDeserialized {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                s += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                s -= value;
            }
        }

        #region "This part of the code has been added manually"
        /// <summary>
        /// The handler runs only after the base read has returned, and it gets that result
        /// unchanged, null included. An exception thrown by a handler propagates out and ends the
        /// read.
        /// </summary>
        protected override Document Read11_Document(bool isNullable, bool checkType) { 
            Document object1 = base.Read11_Document(isNullable, checkType); 
            if ((this.h != null)) { 
                this.h(object1); 
            } 
            return object1; 
        } 
 
        /// <summary>
        /// Same pattern as the Document override, raising RequestDeserialized through i.
        /// </summary>
        protected override Request Read10_Request(bool isNullable, bool checkType) { 
            Request object1 = base.Read10_Request(isNullable, checkType); 
            if ((this.i != null)) { 
                this.i(object1); 
            } 
            return object1; 
        } 
 
        /// <summary>
        /// Raises DimensionDeserialized through j once the base read returns.
        /// </summary>
        protected override Dimension Read9_Dimension(bool isNullable, bool checkType) { 
            Dimension object1 = base.Read9_Dimension(isNullable, checkType); 
            if ((this.j != null)) { 
                this.j(object1); 
            } 
            return object1; 
        } 
 
        /// <summary>
        /// Raises MemberDeserialized through k once the base read returns.
        /// </summary>
        protected override Member Read8_Member(bool isNullable, bool checkType) { 
            Member object1 = base.Read8_Member(isNullable, checkType); 
            if ((this.k != null)) { 
                this.k(object1); 
            } 
            return object1; 
        } 
 
        /// <summary>
        /// Raises ParentMemberDeserialized through l once the base read returns.
        /// </summary>
        protected override ParentMember Read7_ParentMember(bool isNullable, bool checkType) { 
            ParentMember object1 = base.Read7_ParentMember(isNullable, checkType); 
            if ((this.l != null)) { 
                this.l(object1); 
            } 
            return object1; 
        } 
 
        /// <summary>
        /// Raises AttributeValueDeserialized through m once the base read returns.
        /// </summary>
        protected override AttributeValue Read6_AttributeValue(bool isNullable, bool checkType) { 
            AttributeValue object1 = base.Read6_AttributeValue(isNullable, checkType); 
            if ((this.m != null)) { 
                this.m(object1); 
            } 
            return object1; 
        } 
 
        /// <summary>
        /// Raises AttributeDeserialized through p once the base read returns.
        /// </summary>
        protected override Attribute Read5_Attribute(bool isNullable, bool checkType) { 
            Attribute object1 = base.Read5_Attribute(isNullable, checkType); 
            if ((this.p != null)) { 
                this.p(object1); 
            } 
            return object1; 
        } 
 
        /// <summary>
        /// Raises AuthenticateDeserialized through q once the base read returns.
        /// </summary>
        protected override Authenticate Read4_Authenticate(bool isNullable, bool checkType) { 
            Authenticate object1 = base.Read4_Authenticate(isNullable, checkType); 
            if ((this.q != null)) { 
                this.q(object1); 
            } 
            return object1; 
        } 
 
        /// <summary>
        /// Raises DatasourceDeserialized through r once the base read returns.
        /// </summary>
        protected override Datasource Read3_Datasource(bool isNullable, bool checkType) { 
            Datasource object1 = base.Read3_Datasource(isNullable, checkType); 
            if ((this.r != null)) { 
                this.r(object1); 
            } 
            return object1; 
        } 
 
        /// <summary>
        /// Raises UserDeserialized through s once the base read returns.
        /// </summary>
        protected override User Read2_User(bool isNullable, bool checkType) { 
            User object1 = base.Read2_User(isNullable, checkType); 
            if ((this.s != null)) { 
                this.s(object1); 
            } 
            return object1; 
        }

        /// <summary>
        /// Top-level entry point. It starts from Read12_Document, not from the overridden
        /// Read11_Document. A null result passes through the cast unchanged.
        /// </summary>
        internal Document Read() { 
            return (Document)(this.Read12_Document()); 
        }
        #endregion
    }
}
