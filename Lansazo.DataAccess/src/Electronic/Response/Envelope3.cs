/*
 * Top-level wrapper that pairs a Header with a Body3. Both are field-backed get/set properties
 * that stay null until assigned, so code walking Envelope.Body.SendBillSyncResponse must check
 * each step.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    public class Envelope3 {
        
        private Header headerField;
        
        private Body3 bodyField;
        
        public Header Header {
            get {
                return this.headerField;
            }
            set {
                this.headerField = value;
            }
        }
        
        public Body3 Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
}

#pragma warning restore 1591
