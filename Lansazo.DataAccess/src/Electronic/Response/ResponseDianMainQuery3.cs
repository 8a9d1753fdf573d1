/*
 * Defines a third status-query reply whose outer layer matches Query1. ResponseDianMainQuery3
 * carries the message, reqzip, rptazip, attacheddocument and cufecude strings plus a
 * ResponseDianQuery3, which nests Envelope, Body and GetStatusResponse down to
 * GetStatusResultQuery3. Its innermost result types its members as strings and XmlBytes instead of
 * object. That result repeats the members of GetStatusResultBase rather than inheriting them, so a
 * change to the base class does not reach it. Every property is a field-backed get/set with no
 * checks.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    /// <summary>
    /// Has the same member names and types as ResponseDianMainQuery1 except ResponseDian. Code
    /// copying between the two can move the five strings directly but must map the nested reply
    /// separately.
    /// </summary>
    public class ResponseDianMainQuery3 {
        
        private string messageField;
        
        private ResponseDianQuery3 responseDianField;
        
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
        /// A result is reached through
        /// ResponseDian.Envelope.Body.GetStatusResponse.GetStatusResult, and any step may be null.
        /// </summary>
        public ResponseDianQuery3 ResponseDian {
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
    
    public class ResponseDianQuery3 {
        
        private EnvelopeQuery3 envelopeField;
        
        public EnvelopeQuery3 Envelope {
            get {
                return this.envelopeField;
            }
            set {
                this.envelopeField = value;
            }
        }
    }
    
    /// <summary>
    /// Same Header-plus-Body layout as the other envelopes, tied to BodyQuery3 so it only accepts
    /// this variant's body.
    /// </summary>
    public class EnvelopeQuery3 {
        
        private Header headerField;
        
        private BodyQuery3 bodyField;
        
        public Header Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public BodyQuery3 Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    public class BodyQuery3 {
        
        private GetStatusResponseQuery3 getStatusResponseField;
        
        public GetStatusResponseQuery3 GetStatusResponse {
            get {
                return this.getStatusResponseField;
            }
            set {
                this.getStatusResponseField = value;
            }
        }
    }
    
    public class GetStatusResponseQuery3 {
        
        private GetStatusResultQuery3 getStatusResultField;
        
        public GetStatusResultQuery3 GetStatusResult {
            get {
                return this.getStatusResultField;
            }
            set {
                this.getStatusResultField = value;
            }
        }
    }
    
    /// <summary>
    /// Declares the seven members of GetStatusResultBase plus ErrorMessage and StatusMessage but
    /// does not derive from it, so it cannot be passed where GetStatusResultBase is expected.
    /// </summary>
    public class GetStatusResultQuery3 {
        
        /// <summary>
        /// Reuses the memberless ErrorMessageQuery1 from the Query1 reply.
        /// </summary>
        private ErrorMessageQuery1 errorMessageField;
        
        private string isValidField;
        
        private string statusCodeField;
        
        private string statusDescriptionField;
        
        /// <summary>
        /// A string here, whereas GetStatusResultQuery1 stores StatusMessage as object.
        /// </summary>
        private string statusMessageField;
        
        private string xmlBase64BytesField;
        
        /// <summary>
        /// Uses the XmlBytes class, which carries only _attributes, while the other Xml* members
        /// stay strings.
        /// </summary>
        private XmlBytes xmlBytesField;
        
        private string xmlDocumentKeyField;
        
        private string xmlFileNameField;
        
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
