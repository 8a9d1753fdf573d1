namespace Lansazo.DataAccess.z1001V10 {
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("mas", Namespace="", IsNullable=false)]
    public class PaymentBatchV10 : IMediosFormato {
        
        private CabType cabField;
        
        private pagos[] pagosField;
        
        [System.Xml.Serialization.XmlElementAttribute("Cab")]
        public CabType Header {
            get {
                return this.cabField;
            }
            set {
                this.cabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pagos")]
        public pagos[] pagos {
            get {
                return this.pagosField;
            }
            set {
                this.pagosField = value;
            }
        }
        public int GetRecordCount() => this.pagos?.Count() ?? 0;

        public double GetTotalValue() => pagos?.Sum(x => (double)x.NonDomiciledAmount) ?? 0;
    }
}
