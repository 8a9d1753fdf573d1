/*
 * Holds an _attributes value plus Created and Expires times. Both times are System.DateTime value
 * types, so unset ones read as DateTime.MinValue rather than null, and nothing requires Expires to
 * be later than Created.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess.Electronic.Response
{
    
    
    public class Timestamp {
        
        private Attributes attributesField;
        
        /// <summary>
        /// Kept with whatever DateTimeKind was assigned; nothing here converts between UTC and
        /// local time.
        /// </summary>
        private System.DateTime createdField;
        
        private System.DateTime expiresField;
        
        public Attributes _attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
        
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        public System.DateTime Expires {
            get {
                return this.expiresField;
            }
            set {
                this.expiresField = value;
            }
        }
    }
}

#pragma warning restore 1591
