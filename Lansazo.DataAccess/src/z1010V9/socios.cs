namespace Lansazo.DataAccess.z1010V9
{
    using System.Linq;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("mas", Namespace = "", IsNullable = false)]
    public class PartnerBatchV9 : IMediosFormato
    {

        private CabType cabField;

        private socios[] sociosField;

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
        [System.Xml.Serialization.XmlElementAttribute("socios")]
        public socios[] socios
        {
            get
            {
                return this.sociosField;
            }
            set
            {
                this.sociosField = value;
            }
        }

        public int GetRecordCount()
        {
            return this.socios == null ? 0 : this.socios.Count();
        }
        public double GetTotalValue()
        {
            return this.socios == null ? 0 : this.socios.Sum(x => x.valnom + x.valprm);
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class socios
    {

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

        private int dptoField;

        private bool dptoFieldSpecified;

        private int munField;

        private bool munFieldSpecified;

        private int paisField;

        private long valnomField;

        private long valprmField;

        private double porField;

        private int decField;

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
        [System.Xml.Serialization.XmlAttributeAttribute("dir")]
        public string Address
        {
            get
            {
                return this.dirField;
            }
            set
            {
                this.dirField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("dpto")]
        public int Department
        {
            get
            {
                return this.dptoField;
            }
            set
            {
                this.dptoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartmentSpecified
        {
            get
            {
                return this.dptoFieldSpecified;
            }
            set
            {
                this.dptoFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("mun")]
        public int Municipality
        {
            get
            {
                return this.munField;
            }
            set
            {
                this.munField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MunicipalitySpecified
        {
            get
            {
                return this.munFieldSpecified;
            }
            set
            {
                this.munFieldSpecified = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long valnom
        {
            get
            {
                return this.valnomField;
            }
            set
            {
                this.valnomField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long valprm
        {
            get
            {
                return this.valprmField;
            }
            set
            {
                this.valprmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("por")]
        public double Percentage
        {
            get
            {
                return this.porField;
            }
            set
            {
                this.porField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("dec")]
        public int Decimals
        {
            get
            {
                return this.decField;
            }
            set
            {
                this.decField = value;
            }
        }
    }

}
