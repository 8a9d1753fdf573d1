/*
 * Extends SendBillSyncResultBase with a status message and the returned XML. These are strings
 * except XmlBytes, which is the attributes-only XmlBytes class. Apart from StatusMessage, its
 * added members match those of GetStatusResultBase beyond the three shared status fields, but the
 * two hierarchies are unrelated types.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    public class SendBillSyncResultBaseV1 : SendBillSyncResultBase {
        
        /// <summary>
        /// A plain string, whereas V2 uses the StatusMessage class under the same property name, so
        /// code written against one variant cannot read or assign this member on the other
        /// unchanged.
        /// </summary>
        private string statusMessageField;
        
        private string xmlBase64BytesField;
        
        private XmlBytes xmlBytesField;
        
        private string xmlDocumentKeyField;
        
        private string xmlFileNameField;
        
        public string StatusMessage {
            get {
                return this.statusMessageField;
            }
            set {
                this.statusMessageField = value;
            }
        }
        
        public string XmlBase64Bytes {
            get {
                return this.xmlBase64BytesField;
            }
            set {
                this.xmlBase64BytesField = value;
            }
        }
        
        public XmlBytes XmlBytes {
            get {
                return this.xmlBytesField;
            }
            set {
                this.xmlBytesField = value;
            }
        }
        
        public string XmlDocumentKey {
            get {
                return this.xmlDocumentKeyField;
            }
            set {
                this.xmlDocumentKeyField = value;
            }
        }
        
        public string XmlFileName {
            get {
                return this.xmlFileNameField;
            }
            set {
                this.xmlFileNameField = value;
            }
        }
    }
}

#pragma warning restore 1591
