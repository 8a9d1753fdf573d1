namespace Lansazo.DataAccess.Balances {
    using System.Linq;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class saldoscc {
        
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
        
        private string dirField;
        
        private string dptoField;
        
        private bool dptoFieldSpecified;
        
        private string munField;
        
        private bool munFieldSpecified;
        
        private int paisField;
        
        private double salField;
        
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
        public string dir {
            get {
                return this.dirField;
            }
            set {
                this.dirField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string dpto {
            get {
                return this.dptoField;
            }
            set {
                this.dptoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dptoSpecified {
            get {
                return this.dptoFieldSpecified;
            }
            set {
                this.dptoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mun {
            get {
                return this.munField;
            }
            set {
                this.munField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool munSpecified {
            get {
                return this.munFieldSpecified;
            }
            set {
                this.munFieldSpecified = value;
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
        public double sal {
            get {
                return this.salField;
            }
            set {
                this.salField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute("mas", Namespace="", IsNullable=false)]
    public partial class BalanceReport : IMediosFormato {
        
        private CabType cabField;

        private saldoscc[] saldosccField;

        [System.Xml.Serialization.XmlElementAttribute("Cab")]
        public CabType Header {
            get {
                return this.cabField;
            }
            set {
                this.cabField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("saldoscc")]
        public saldoscc[] saldoscc {
            get {
                return this.saldosccField;
            }
            set {
                this.saldosccField = value;
            }
        }
        public int GetRecordCount()
        {
            return saldoscc == null ? 0 : saldoscc.Count();
        }

        public double GetTotalValue()
        {
            return saldoscc == null ? 0 : saldoscc.Sum(x => x.sal);
        }
    }
}
