namespace Lansazo.DataAccess.z1012
{
    using System.Linq;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class dectri
    {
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

        private double valField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("cpt")]
        public int Concept
        {
            get
            {
                return this.cptField;
            }
            set
            {
                this.cptField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("tdoc")]
        public int DocumentType
        {
            get
            {
                return this.tdocField;
            }
            set
            {
                this.tdocField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("nid")]
        public string DocumentNumber
        {
            get
            {
                return this.nidField;
            }
            set
            {
                this.nidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("dv")]
        public int CheckDigit
        {
            get
            {
                return this.dvField;
            }
            set
            {
                this.dvField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CheckDigitSpecified
        {
            get
            {
                return this.dvFieldSpecified;
            }
            set
            {
                this.dvFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("apl1")]
        public string FirstLastName
        {
            get
            {
                return this.apl1Field;
            }
            set
            {
                this.apl1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("apl2")]
        public string SecondLastName
        {
            get
            {
                return this.apl2Field;
            }
            set
            {
                this.apl2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("nom1")]
        public string FirstName
        {
            get
            {
                return this.nom1Field;
            }
            set
            {
                this.nom1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("nom2")]
        public string SecondName
        {
            get
            {
                return this.nom2Field;
            }
            set
            {
                this.nom2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("raz")]
        public string CompanyName
        {
            get
            {
                return this.razField;
            }
            set
            {
                this.razField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("pais")]
        public int Country
        {
            get
            {
                return this.paisField;
            }
            set
            {
                this.paisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("val")]
        public double Value
        {
            get
            {
                return this.valField;
            }
            set
            {
                this.valField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("mas", Namespace = "", IsNullable = false)]
    public class DeductionBatch : IMediosFormato
    {
        private CabType cabField;

        private dectri[] dectriField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cab")]
        public CabType Header
        {
            get
            {
                return this.cabField;
            }
            set
            {
                this.cabField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dectri")]
        public dectri[] dectri
        {
            get
            {
                return this.dectriField;
            }
            set
            {
                this.dectriField = value;
            }
        }

        public int GetRecordCount()
        {
            return this.dectri == null ? 0 : this.dectri.Count();
        }
        public double GetTotalValue()
        {
            return this.dectri == null ? 0 : this.dectri.Sum(x => x.Value);
        }
    }

}
