/*
 * Completes the send-bill chain. SendBillSyncResult3 takes its status and payload members from
 * SendBillSyncResultBaseV2 and adds an ErrorMessage of type ErrorMessage3, which declares no
 * members, so it can only be null or non-null.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    public class ErrorMessage3 {
    }
    
    public class SendBillSyncResult3 : SendBillSyncResultBaseV2 {
        
        private ErrorMessage3 errorMessageField;
        
        public ErrorMessage3 ErrorMessage {
            get {
                return this.errorMessageField;
            }
            set {
                this.errorMessageField = value;
            }
        }
    }
}

#pragma warning restore 1591
