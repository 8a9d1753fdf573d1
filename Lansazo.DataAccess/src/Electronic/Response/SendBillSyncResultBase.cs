/*
 * Root of the send-bill result hierarchy, holding only validity, status code and description, all
 * as strings. SendBillSyncResultBaseV1 and SendBillSyncResultBaseV2 both derive from it and differ
 * only in how they type the message and XML members they add. Nothing here parses or checks
 * values, so null or any text is accepted.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    public class SendBillSyncResultBase {
        
        private string isValidField;
        
        private string statusCodeField;
        
        private string statusDescriptionField;
        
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
    }
}

#pragma warning restore 1591
