namespace Lansazo.DataAccess.Income {
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ingresos {
        
        private int cptField;
        
        private int tdocField;
        
        private string nidField;

        private int dvField;

        private bool dvFieldSpecified;

        private string apl1Field;
        
        private string apl2Field;
        
        private string nom1Field;
        
        private string nom2Field;
        
        private string razField;
        
        private int paisField;
        
        private double iproField;

        private double iconField;

        private double imanField;

        private double iexpField;

        private double ifidField;

        private double iterField;

        private double devField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int cpt {
            get {
                return this.cptField;
            }
            set {
                this.cptField = value;
            }
        }
        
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
        public int pais {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ipro {
            get {
                return this.iproField;
            }
            set {
                this.iproField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double iman {
            get {
                return this.imanField;
            }
            set {
                this.imanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double iexp {
            get {
                return this.iexpField;
            }
            set {
                this.iexpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ifid {
            get {
                return this.ifidField;
            }
            set {
                this.ifidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double iter {
            get {
                return this.iterField;
            }
            set {
                this.iterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double dev {
            get {
                return this.devField;
            }
            set {
                this.devField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("mas", Namespace="", IsNullable=false)]
    public partial class IncomeReport : IMediosFormato {
        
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
        public int GetRecordCount()
        {
            return ingresos == null ? 0 : ingresos.Count();
        }

        public double GetTotalValue()
        {
            return ingresos == null ? 0 : ingresos.Sum(x => x.ipro);
        }
    }
}
