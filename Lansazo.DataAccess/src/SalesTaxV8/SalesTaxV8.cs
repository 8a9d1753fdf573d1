namespace Lansazo.DataAccess.SalesTaxV8 {
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class impoventas {
        
        private int tdocField;
        
        private string nidField;
        
        private int dvField;
        
        private bool dvFieldSpecified;
        
        private string apl1Field;
        
        private string apl2Field;
        
        private string nom1Field;
        
        private string nom2Field;
        
        private string razField;
        
        private double impField;
        
        private double ivaField;
        
        private double iconField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tdoc {
            get {
                return this.tdocField;
            }
            set {
                this.tdocField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nid {
            get {
                return this.nidField;
            }
            set {
                this.nidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int dv {
            get {
                return this.dvField;
            }
            set {
                this.dvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dvSpecified {
            get {
                return this.dvFieldSpecified;
            }
            set {
                this.dvFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string apl1 {
            get {
                return this.apl1Field;
            }
            set {
                this.apl1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string apl2 {
            get {
                return this.apl2Field;
            }
            set {
                this.apl2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nom1 {
            get {
                return this.nom1Field;
            }
            set {
                this.nom1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nom2 {
            get {
                return this.nom2Field;
            }
            set {
                this.nom2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string raz {
            get {
                return this.razField;
            }
            set {
                this.razField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double imp {
            get {
                return this.impField;
            }
            set {
                this.impField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double iva {
            get {
                return this.ivaField;
            }
            set {
                this.ivaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double icon {
            get {
                return this.iconField;
            }
            set {
                this.iconField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("mas", Namespace="", IsNullable=false)]
    public partial class SalesTaxReportV8 : IMediosFormato {
        
        private CabType cabField;
        
        private impoventas[] impoventasField;
        
        [System.Xml.Serialization.XmlElementAttribute("Cab")]
        public CabType Header {
            get {
                return this.cabField;
            }
            set {
                this.cabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("impoventas")]
        public impoventas[] impoventas {
            get {
                return this.impoventasField;
            }
            set {
                this.impoventasField = value;
            }
        }
        public int GetRecordCount()
        {
            return impoventas == null ? 0 : impoventas.Count();
        }

        public double GetTotalValue()
        {
            return impoventas == null ? 0 : impoventas.Sum(x => x.imp);
        }
    }
}
