namespace Lansazo.DataAccess.z1056V10 {
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class abonos {
        
        private int cptoField;
        
        private int tdocField;
        
        private string nidField;
        
        private string apl1Field;
        
        private string apl2Field;
        
        private string nom1Field;
        
        private string nom2Field;
        
        private string razField;
        
        private string dirField;
        
        private int dptoField;
        
        private bool dptoFieldSpecified;
        
        private int munField;
        
        private bool munFieldSpecified;
        
        private int paisField;
        
        private long pagField;
        
        private long ivaField;
        
        private long rprenField;
        
        private long rarenField;
        
        private long rpircField;
        
        private long rpindField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("cpto")]
        public int ConceptCode {
            get {
                return this.cptoField;
            }
            set {
                this.cptoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("tdoc")]
        public int DocType {
            get {
                return this.tdocField;
            }
            set {
                this.tdocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("nid")]
        public string DocumentId {
            get {
                return this.nidField;
            }
            set {
                this.nidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("apl1")]
        public string FirstSurname {
            get {
                return this.apl1Field;
            }
            set {
                this.apl1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("apl2")]
        public string SecondSurname {
            get {
                return this.apl2Field;
            }
            set {
                this.apl2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("nom1")]
        public string FirstName {
            get {
                return this.nom1Field;
            }
            set {
                this.nom1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("nom2")]
        public string SecondName {
            get {
                return this.nom2Field;
            }
            set {
                this.nom2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("raz")]
        public string CompanyName {
            get {
                return this.razField;
            }
            set {
                this.razField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("dir")]
        public string Address {
            get {
                return this.dirField;
            }
            set {
                this.dirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("dpto")]
        public int DepartmentCode {
            get {
                return this.dptoField;
            }
            set {
                this.dptoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartmentCodeSpecified {
            get {
                return this.dptoFieldSpecified;
            }
            set {
                this.dptoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("mun")]
        public int MunicipalityCode {
            get {
                return this.munField;
            }
            set {
                this.munField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MunicipalityCodeSpecified {
            get {
                return this.munFieldSpecified;
            }
            set {
                this.munFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("pais")]
        public int CountryCode {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("pag")]
        public long PaymentValue {
            get {
                return this.pagField;
            }
            set {
                this.pagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("iva")]
        public long IvaValue {
            get {
                return this.ivaField;
            }
            set {
                this.ivaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long rpren {
            get {
                return this.rprenField;
            }
            set {
                this.rprenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long raren {
            get {
                return this.rarenField;
            }
            set {
                this.rarenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("rpirc")]
        public long ProfitTaxRetention {
            get {
                return this.rpircField;
            }
            set {
                this.rpircField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long rpind {
            get {
                return this.rpindField;
            }
            set {
                this.rpindField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("mas", Namespace="", IsNullable=false)]
    public class PaymentMediaFile : IMediosFormato {
        
        private CabType cabField;
        
        private abonos[] abonosField;
        
        [System.Xml.Serialization.XmlElementAttribute("Cab")]
        public CabType Header {
            get {
                return this.cabField;
            }
            set {
                this.cabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("abonos")]
        public abonos[] abonos {
            get {
                return this.abonosField;
            }
            set {
                this.abonosField = value;
            }
        }

        public int GetRecordCount(){
            var items = this.abonos ?? new abonos[] { };
            return items.Count();
        }

        public double GetTotalValue(){
            var items = this.abonos ?? new abonos[] { };
            return items.Sum(x => x.PaymentValue);
        }
    }
}
