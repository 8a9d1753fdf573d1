/*
 * Models a second status-query reply with one fewer wrapper than Query1. ResponseDianMainQuery2
 * holds the Envelope directly, and the path runs Envelope.Body.GetStatusResponse.GetStatusResult.
 * The result type inherits the shared status and XML members from GetStatusResultBase and adds
 * only ErrorMessage and StatusMessage. All classes only hold data, with no logic or defaults.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    public class ResponseDianMainQuery2 {
        
        private EnvelopeQuery2 envelopeField;
        
        public EnvelopeQuery2 Envelope {
            get {
                return this.envelopeField;
            }
            set {
                this.envelopeField = value;
            }
        }
    }
    
    public class EnvelopeQuery2 {
        
        private Header headerField;
        
        private BodyQuery2 bodyField;
        
        public Header Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public BodyQuery2 Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    public class BodyQuery2 {
        
        private GetStatusResponseQuery2 getStatusResponseField;
        
        public GetStatusResponseQuery2 GetStatusResponse {
            get {
                return this.getStatusResponseField;
            }
            set {
                this.getStatusResponseField = value;
            }
        }
    }
    
    public class GetStatusResponseQuery2 {
        
        private GetStatusResultQuery2 getStatusResultField;
        
        public GetStatusResultQuery2 GetStatusResult {
            get {
                return this.getStatusResultField;
            }
            set {
                this.getStatusResultField = value;
            }
        }
    }
    
    /// <summary>
    /// Because it derives from GetStatusResultBase, its XmlBase64Bytes, XmlDocumentKey and
    /// XmlFileName are strings and XmlBytes is the XmlBytes class. This matches
    /// GetStatusResultQuery3, not the object-typed GetStatusResultQuery1, and an instance can be
    /// passed wherever GetStatusResultBase is expected.
    /// </summary>
    public class GetStatusResultQuery2 : GetStatusResultBase {
        
        /// <summary>
        /// Typed as ErrorMessage1, which differs from the ErrorMessageQuery1 and ErrorMessage3
        /// types used by the other result classes.
        /// </summary>
        private ErrorMessage1 errorMessageField;
        
        /// <summary>
        /// A plain string, unlike the StatusMessage class that SendBillSyncResultBaseV2 uses under
        /// the same property name, so a value cannot be copied between the two directly.
        /// </summary>
        private string statusMessageField;
        
        public ErrorMessage1 ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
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
    }
}

#pragma warning restore 1591
