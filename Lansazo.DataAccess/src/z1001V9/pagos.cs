namespace Lansazo.DataAccess.z1001V9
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
    public class pagos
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

        private string dirField;

        private string dptoField;

        private bool dptoFieldSpecified;

        private string munField;

        private bool munFieldSpecified;

        private int paisField;

        private double pagoField;

        private double pndedField;

        private double idedField;

        private double indedField;

        private double retpField;

        private double retaField;

        private double comunField;

        private double simpField;

        private double ndomField;

        private double rcreeField;

        private double rasumcField;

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
        public string Department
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
        public string Municipality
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
        [System.Xml.Serialization.XmlAttributeAttribute("pago")]
        public double PaidAmount
        {
            get
            {
                return this.pagoField;
            }
            set
            {
                this.pagoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double pnded
        {
            get
            {
                return this.pndedField;
            }
            set
            {
                this.pndedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ided")]
        public double IncomeDeduction
        {
            get
            {
                return this.idedField;
            }
            set
            {
                this.idedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double inded
        {
            get
            {
                return this.indedField;
            }
            set
            {
                this.indedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("retp")]
        public double WithholdingPaid
        {
            get
            {
                return this.retpField;
            }
            set
            {
                this.retpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("reta")]
        public double WithholdingAdjusted
        {
            get
            {
                return this.retaField;
            }
            set
            {
                this.retaField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double comun
        {
            get
            {
                return this.comunField;
            }
            set
            {
                this.comunField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("simp")]
        public double SimplifiedAmount
        {
            get
            {
                return this.simpField;
            }
            set
            {
                this.simpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ndom")]
        public double DomesticNonResident
        {
            get
            {
                return this.ndomField;
            }
            set
            {
                this.ndomField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double rcree
        {
            get
            {
                return this.rcreeField;
            }
            set
            {
                this.rcreeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public double rasumc
        {
            get
            {
                return this.rasumcField;
            }
            set
            {
                this.rasumcField = value;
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
    public class PaymentBatch : IMediosFormato
    {

        private CabType cabField;

        private pagos[] pagosField;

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
        [System.Xml.Serialization.XmlElementAttribute("pagos")]
        public pagos[] pagos
        {
            get
            {
                return this.pagosField;
            }
            set
            {
                this.pagosField = value;
            }
        }

        public int GetRecordCount()
        {
            return this.pagos == null ? 0 : this.pagos.Count();
        }
        public double GetTotalValue()
        {
            return this.pagos == null ? 0 : this.pagos.Sum(x => (long)(x.PaidAmount));
        }
    }
}
