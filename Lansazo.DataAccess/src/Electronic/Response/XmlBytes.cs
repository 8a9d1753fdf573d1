/*
 * Wraps a single _attributes value and nothing else. The XmlBytes properties across the result
 * classes all point to this type, so any content they carry lives in that Attributes object.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    public class XmlBytes {
        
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
