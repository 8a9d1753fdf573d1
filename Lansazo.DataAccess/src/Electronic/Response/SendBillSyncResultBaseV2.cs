/*
 * Second variant of the send-bill result, with the same property names as V1. Here StatusMessage,
 * XmlBase64Bytes and XmlDocumentKey are classes that each hold only _attributes, while XmlFileName
 * stays a string. SendBillSyncResult3 builds on this variant.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    public class SendBillSyncResultBaseV2 : SendBillSyncResultBase {
        
        private StatusMessage statusMessageField;
        
        private XmlBase64Bytes xmlBase64BytesField;
        
        private XmlBytes xmlBytesField;
        
        private XmlDocumentKey xmlDocumentKeyField;
        
        /// <summary>
        /// Left as a string, unlike the three class-typed members above it.
        /// </summary>
        private string xmlFileNameField;
        
        public StatusMessage StatusMessage {
            get {
                return this.statusMessageField;
            }
            set {
                this.statusMessageField = value;
            }
        }
        
        public XmlBase64Bytes XmlBase64Bytes {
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
        
        public XmlDocumentKey XmlDocumentKey {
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
