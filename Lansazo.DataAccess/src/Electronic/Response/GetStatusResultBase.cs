/*
 * Carries the status fields common to a status-query result: validity flag, status code,
 * description, and the returned XML in several forms. Every value is stored exactly as received.
 * IsValid and StatusCode are strings, so callers compare text rather than bool or number.
 * GetStatusResultQuery2 inherits these members and adds ErrorMessage and StatusMessage.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    public class GetStatusResultBase 
    {
        
        /// <summary>
        /// Stored as a string, not a bool; nothing here parses it, so any text that arrives, or
        /// null, passes through unchanged.
        /// </summary>
        private string isValidField;
        
        private string statusCodeField;
        
        private string statusDescriptionField;
        
        private string xmlBase64BytesField;
        
        /// <summary>
        /// Unlike the string-typed members around it, XmlBytes is a class that holds only an
        /// _attributes value.
        /// </summary>
        private XmlBytes xmlBytesField;
        
        private string xmlDocumentKeyField;
        
        private string xmlFileNameField;
        
        public string IsValid {
            get {
                return this.isValidField;
            }
            set {
                this.isValidField = value;
            }
        }
        
        public string StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        public string StatusDescription {
            get {
                return this.statusDescriptionField;
            }
            set {
                this.statusDescriptionField = value;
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
