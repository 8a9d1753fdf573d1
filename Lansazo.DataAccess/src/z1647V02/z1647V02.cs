namespace Lansazo.DataAccess.z1647V02 {
    using System.Linq;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ingresos {
        
        private int conField;
        
        private int tdocField;
        
        private string nidField;
        
        private int dvField;
        
        private bool dvFieldSpecified;
        
        private string apl1Field;
        
        private string apl2Field;
        
        private string nom1Field;
        
        private string nom2Field;
        
        private string razField;
        
        private string paisField;
        
        private double vtotalField;
        
        private double vingField;
        
        private double vretField;
        
        private int tdoc2Field;
        
        private string nid2iField;
        
        private string apl1iField;
        
        private string apl2iField;
        
        private string nom1iField;
        
        private string nom2iField;
        
        private string raziField;
        
        private string dirField;
        
        private string cdptField;
        
        private string cmcpField;
        
        private string paistField;
        
        [System.Xml.Serialization.XmlAttributeAttribute("con")]
        public int ConceptCode {
            get {
                return this.conField;
            }
            set {
                this.conField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("dv")]
        public int VerificationDigit {
            get {
                return this.dvField;
            }
            set {
                this.dvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool VerificationDigitSpecified {
            get {
                return this.dvFieldSpecified;
            }
            set {
                this.dvFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("pais")]
        public string CountryCode {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double vtotal {
            get {
                return this.vtotalField;
            }
            set {
                this.vtotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ving")]
        public double IncomeValue {
            get {
                return this.vingField;
            }
            set {
                this.vingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("vret")]
        public double WithholdingValue {
            get {
                return this.vretField;
            }
            set {
                this.vretField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("tdoc2")]
        public int SecondaryDocType {
            get {
                return this.tdoc2Field;
            }
            set {
                this.tdoc2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("nid2i")]
        public string SecondaryDocumentId {
            get {
                return this.nid2iField;
            }
            set {
                this.nid2iField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("apl1i")]
        public string SecondaryFirstSurname {
            get {
                return this.apl1iField;
            }
            set {
                this.apl1iField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("apl2i")]
        public string SecondarySecondSurname {
            get {
                return this.apl2iField;
            }
            set {
                this.apl2iField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("nom1i")]
        public string SecondaryFirstName {
            get {
                return this.nom1iField;
            }
            set {
                this.nom1iField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("nom2i")]
        public string SecondarySecondName {
            get {
                return this.nom2iField;
            }
            set {
                this.nom2iField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("razi")]
        public string SecondaryCompanyName {
            get {
                return this.raziField;
            }
            set {
                this.raziField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute("cdpt")]
        public string DepartmentCode {
            get {
                return this.cdptField;
            }
            set {
                this.cdptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("cmcp")]
        public string MunicipalityCode {
            get {
                return this.cmcpField;
            }
            set {
                this.cmcpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string paist {
            get {
                return this.paistField;
            }
            set {
                this.paistField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("mas", Namespace="", IsNullable=false)]
    public class ReceiptMediaFile : IMediosFormato {
        
        private CabType cabField;
        
        private ingresos[] ingresosField;
        
        [System.Xml.Serialization.XmlElementAttribute("Cab")]
        public CabType Header {
            get {
                return this.cabField;
            }
            set {
                this.cabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ingresos")]
        public ingresos[] ingresos {
            get {
                return this.ingresosField;
            }
            set {
                this.ingresosField = value;
            }
        }
        
        public int GetRecordCount(){
            var items = this.ingresos ?? new ingresos[] { };
            return items.Count();
        }

        public double GetTotalValue(){
            var items = this.ingresos ?? new ingresos[] { };
            return items.Sum(x => x.vtotal);
        }
        
    }
}
