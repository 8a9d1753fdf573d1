namespace Lansazo.DataAccess.z1011
{
    using System.Linq;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("decl", Namespace = "", IsNullable = false)]
    public class Declaration
    {
        private int cptField;

        private double salField;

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
        [System.Xml.Serialization.XmlAttributeAttribute("sal")]
        public double Salary
        {
            get
            {
                return this.salField;
            }
            set
            {
                this.salField = value;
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
    public class DeclarationBatch : IMediosFormato
    {

        private CabType cabField;

        private Declaration[] declField;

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
        [System.Xml.Serialization.XmlElementAttribute("decl")]
        public Declaration[] Declarations
        {
            get
            {
                return this.declField;
            }
            set
            {
                this.declField = value;
            }
        }

        public int GetRecordCount()
        {
            return this.Declarations == null ? 0 : this.Declarations.Count();
        }
        public double GetTotalValue()
        {
            return this.Declarations == null ? 0 : this.Declarations.Sum(x => x.Salary);
        }
    }

}
