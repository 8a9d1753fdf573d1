namespace Lansazo.DataAccess.IncomeV9 {
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class ingresos {
        
        private int cptField;
        
        private int tdocField;
        
        private string nidField;
        
        private string apl1Field;
        
        private string apl2Field;
        
        private string nom1Field;
        
        private string nom2Field;
        
        private string razField;
        
        private int paisField;
        
        private long ibruField;
        
        private long dredField;
        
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
        public long ibru {
            get {
                return this.ibruField;
            }
            set {
                this.ibruField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long dred {
            get {
                return this.dredField;
            }
            set {
                this.dredField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("mas", Namespace="", IsNullable=false)]
    public partial class IncomeReportV9 : IMediosFormato {
        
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
            return ingresos == null ? 0 : ingresos.Sum(x => x.ibru);
        }
    }
}
