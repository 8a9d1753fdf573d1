/*
 * Defines the object graph for one kind of status-query reply. ResponseDianMainQuery1 carries a
 * message, several string payloads and a ResponseDianQuery1, which nests Envelope, Body and
 * GetStatusResponse down to GetStatusResultQuery1. Every class only holds data in field-backed
 * get/set properties with no logic or defaults, so any level may be null and readers must check
 * each step. GetStatusResultQuery1 types its optional status and XML members as object, so their
 * runtime shape depends on whatever fills them. The small classes at the end each wrap one
 * _attributes value and are used as property types elsewhere, for example by
 * SendBillSyncResultBaseV2.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    /// <summary>
    /// Outer container. Its string members keep lower-case public names (message, reqzip, rptazip,
    /// attacheddocument, cufecude), so renaming any of them changes the name every caller, and
    /// anything that binds by name, must use.
    /// </summary>
    public class ResponseDianMainQuery1 {
        
        private string messageField;
        
        private ResponseDianQuery1 responseDianField;
        
        /// <summary>
        /// Kept as plain strings; nothing in this class decodes or validates reqzip or rptazip.
        /// </summary>
        private string reqzipField;
        
        private string rptazipField;
        
        private string attacheddocumentField;
        
        private string cufecudeField;
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <summary>
        /// Entry into the nested reply. Reaching a result takes the path
        /// ResponseDian.Envelope.Body.GetStatusResponse.GetStatusResult, and any step may be null.
        /// </summary>
        public ResponseDianQuery1 ResponseDian {
            get {
                return this.responseDianField;
            }
            set {
                this.responseDianField = value;
            }
        }
        
        public string reqzip {
            get {
                return this.reqzipField;
            }
            set {
                this.reqzipField = value;
            }
        }
        
        public string rptazip {
            get {
                return this.rptazipField;
            }
            set {
                this.rptazipField = value;
            }
        }
        
        public string attacheddocument {
            get {
                return this.attacheddocumentField;
            }
            set {
                this.attacheddocumentField = value;
            }
        }
        
        public string cufecude {
            get {
                return this.cufecudeField;
            }
            set {
                this.cufecudeField = value;
            }
        }
    }
    
    public class ResponseDianQuery1 {
        
        private EnvelopeQuery1 envelopeField;
        
        public EnvelopeQuery1 Envelope {
            get {
                return this.envelopeField;
            }
            set {
                this.envelopeField = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same Header-plus-Body shape as Envelope3 and the Query2 and Query3 envelopes, but
    /// Body is BodyQuery1, so envelopes from different query variants are not interchangeable.
    /// </summary>
    public class EnvelopeQuery1 {
        
        private Header headerField;
        
        private BodyQuery1 bodyField;
        
        public Header Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public BodyQuery1 Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    public class BodyQuery1 {
        
        private GetStatusResponseQuery1 getStatusResponseField;
        
        public GetStatusResponseQuery1 GetStatusResponse {
            get {
                return this.getStatusResponseField;
            }
            set {
                this.getStatusResponseField = value;
            }
        }
    }
    
    /// <summary>
    /// A one-member hop between BodyQuery1 and the actual result object.
    /// </summary>
    public class GetStatusResponseQuery1 {
        
        private GetStatusResultQuery1 getStatusResultField;
        
        public GetStatusResultQuery1 GetStatusResult {
            get {
                return this.getStatusResultField;
            }
            set {
                this.getStatusResultField = value;
            }
        }
    }
    
    /// <summary>
    /// Differs from GetStatusResultQuery3 in that StatusMessage and the four Xml* members are
    /// object rather than string or XmlBytes. Callers must cast or type-test them, and any value
    /// can be assigned without a compile error. It does not derive from GetStatusResultBase.
    /// </summary>
    public class GetStatusResultQuery1 {
        
        /// <summary>
        /// Shares the ErrorMessageQuery1 type with GetStatusResultQuery3.
        /// </summary>
        private ErrorMessageQuery1 errorMessageField;
        
        private string isValidField;
        
        private string statusCodeField;
        
        private string statusDescriptionField;
        
        /// <summary>
        /// Typed as object even though a StatusMessage class exists below, so this property is not
        /// tied to that class.
        /// </summary>
        private object statusMessageField;
        
        private object xmlBase64BytesField;
        
        private object xmlBytesField;
        
        private object xmlDocumentKeyField;
        
        private object xmlFileNameField;
        
        public ErrorMessageQuery1 ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
        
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
        
        public object StatusMessage {
            get {
                return this.statusMessageField;
            }
            set {
                this.statusMessageField = value;
            }
        }
        
        public object XmlBase64Bytes {
            get {
                return this.xmlBase64BytesField;
            }
            set {
                this.xmlBase64BytesField = value;
            }
        }
        
        public object XmlBytes {
            get {
                return this.xmlBytesField;
            }
            set {
                this.xmlBytesField = value;
            }
        }
        
        public object XmlDocumentKey {
            get {
                return this.xmlDocumentKeyField;
            }
            set {
                this.xmlDocumentKeyField = value;
            }
        }
        
        public object XmlFileName {
            get {
                return this.xmlFileNameField;
            }
            set {
                this.xmlFileNameField = value;
            }
        }
    }
    
    /// <summary>
    /// Declares no members, so an instance carries no data; only whether it is null or non-null can
    /// be seen.
    /// </summary>
    public class ErrorMessageQuery1 {
    }
    
    /// <summary>
    /// StatusMessage, XmlBase64Bytes, XmlDocumentKey and XmlFileName below share one shape, a
    /// single _attributes holder. SendBillSyncResultBaseV2 uses the first three as property types.
    /// </summary>
    public class StatusMessage {
        
        private Attributes attributesField;
        
        /// <summary>
        /// The leading underscore is part of the public member name. Callers refer to _attributes
        /// exactly, so a rename breaks them.
        /// </summary>
        public Attributes _attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
    }
    
    public class XmlBase64Bytes {
        
        private Attributes attributesField;
        
        public Attributes _attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
    }
    
    public class XmlDocumentKey {
        
        private Attributes attributesField;
        
        public Attributes _attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
    }
    
    public class XmlFileName {
        
        private Attributes attributesField;
        
        public Attributes _attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
    }
}

#pragma warning restore 1591
