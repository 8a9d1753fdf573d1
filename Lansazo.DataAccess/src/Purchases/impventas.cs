namespace Lansazo.DataAccess.Purchases {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class impventas {
        
        private int tdocField;
        
        private string nidField;
        
        private int dvField;
        
        private bool dvFieldSpecified;
        
        private string apl1Field;
        
        private string apl2Field;
        
        private string nom1Field;
        
        private string nom2Field;
        
        private string razField;
        
        private double vimpField;
        
        private double ivadeField;
        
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
        public double vimp {
            get {
                return this.vimpField;
            }
            set {
                this.vimpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double ivade {
            get {
                return this.ivadeField;
            }
            set {
                this.ivadeField = value;
            }
        }
    }
}
