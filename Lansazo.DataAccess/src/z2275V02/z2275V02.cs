namespace Lansazo.DataAccess.z2275V02 {
    using System.Linq;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("mas", Namespace="", IsNullable=false)]
    public class IncomeMediaFile : IMediosFormato {
        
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
            return items.Sum(x => x.vrenta);
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ingresos {
        
        private int cptField;
        
        private int tdocField;
        
        private string nitField;
        
        private string papField;
        
        private string sapField;
        
        private string pnoField;
        
        private string onoField;
        
        private string razField;
        
        private string dirField;
        
        private string dptoField;
        
        private string munField;
        
        private string paisField;
        
        private string emailField;
        
        private long vrentaField;
        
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
        public int DocType {
            get {
                return this.tdocField;
            }
            set {
                this.tdocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("nit")]
        public string TaxId {
            get {
                return this.nitField;
            }
            set {
                this.nitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("pap")]
        public string FirstSurname {
            get {
                return this.papField;
            }
            set {
                this.papField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("sap")]
        public string SecondSurname {
            get {
                return this.sapField;
            }
            set {
                this.sapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("pno")]
        public string FirstName {
            get {
                return this.pnoField;
            }
            set {
                this.pnoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ono")]
        public string OtherName {
            get {
                return this.onoField;
            }
            set {
                this.onoField = value;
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
        public string DepartmentCode {
            get {
                return this.dptoField;
            }
            set {
                this.dptoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("mun")]
        public string MunicipalityCode {
            get {
                return this.munField;
            }
            set {
                this.munField = value;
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
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long vrenta {
            get {
                return this.vrentaField;
            }
            set {
                this.vrentaField = value;
            }
        }
    }
}
