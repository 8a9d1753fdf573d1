namespace Lansazo.DataAccess.z1001V10 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class pagos {
        
        private int cptField;
        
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
        
        private long pagoField;
        
        private long pndedField;
        
        private long idedField;
        
        private long indedField;
        
        private long retpField;
        
        private long retaField;
        
        private long comunField;
        
        private long ndomField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("cpt")]
        public int ConceptCode {
            get {
                return this.cptField;
            }
            set {
                this.cptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("tdoc")]
        public int DocumentType {
            get {
                return this.tdocField;
            }
            set {
                this.tdocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("nid")]
        public string IdentityNumber {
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
        public int Department {
            get {
                return this.dptoField;
            }
            set {
                this.dptoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartmentSpecified {
            get {
                return this.dptoFieldSpecified;
            }
            set {
                this.dptoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("mun")]
        public int Municipality {
            get {
                return this.munField;
            }
            set {
                this.munField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MunicipalitySpecified {
            get {
                return this.munFieldSpecified;
            }
            set {
                this.munFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("pais")]
        public int Country {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("pago")]
        public long PaymentAmount {
            get {
                return this.pagoField;
            }
            set {
                this.pagoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long pnded {
            get {
                return this.pndedField;
            }
            set {
                this.pndedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ided")]
        public long DeductibleIncome {
            get {
                return this.idedField;
            }
            set {
                this.idedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long inded {
            get {
                return this.indedField;
            }
            set {
                this.indedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("retp")]
        public long WithholdingPayment {
            get {
                return this.retpField;
            }
            set {
                this.retpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("reta")]
        public long WithholdingAmount {
            get {
                return this.retaField;
            }
            set {
                this.retaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long comun {
            get {
                return this.comunField;
            }
            set {
                this.comunField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ndom")]
        public long NonDomiciledAmount {
            get {
                return this.ndomField;
            }
            set {
                this.ndomField = value;
            }
        }
    }
}
