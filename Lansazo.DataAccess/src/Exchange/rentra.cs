namespace Lansazo.DataAccess.Exchange {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class rentra {
        
        private int entinfoField;
        
        private int tdocbField;
        
        private string nitbField;
        
        private string papField;
        
        private string sapField;
        
        private string pnoField;
        
        private string onoField;
        
        private string dirField;
        
        private int dptoField;
        
        private bool dptoFieldSpecified;
        
        private int munField;
        
        private bool munFieldSpecified;
        
        private int paisField;
        
        private long pasaField;
        
        private long paecField;
        
        private long pabopField;
        
        private long vaexField;
        
        private long pahoField;
        
        private long paseField;
        
        private long pacoField;
        
        private long papreField;
        
        private long paviaField;
        
        private long pagaField;
        
        private long patraField;
        
        private long vapoField;
        
        private long potroField;
        
        private long ceinField;
        
        private long cecoField;
        
        private long auceField;
        
        private long pejuField;
        
        private long tingbtpField;
        
        private long aposField;
        
        private long apofField;
        
        private long apraisField;
        
        private long apovField;
        
        private long apafcField;
        
        private long apavcField;
        
        private long vareField;
        
        private long ivavField;
        
        private long rfivaField;
        
        private long pagahuvtField;
        
        private long vilapField;
        
        private int tdocdeField;
        
        private bool tdocdeFieldSpecified;
        
        private string nitdeField;
        
        private string identfcField;
        
        private int tdocpccField;
        
        private bool tdocpccFieldSpecified;
        
        private string nitpccField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int entinfo {
            get {
                return this.entinfoField;
            }
            set {
                this.entinfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("tdocb")]
        public int BeneficiaryDocType {
            get {
                return this.tdocbField;
            }
            set {
                this.tdocbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("nitb")]
        public string BeneficiaryNit {
            get {
                return this.nitbField;
            }
            set {
                this.nitbField = value;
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
        public int DepartmentCode {
            get {
                return this.dptoField;
            }
            set {
                this.dptoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartmentCodeSpecified {
            get {
                return this.dptoFieldSpecified;
            }
            set {
                this.dptoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("mun")]
        public int MunicipalityCode {
            get {
                return this.munField;
            }
            set {
                this.munField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MunicipalityCodeSpecified {
            get {
                return this.munFieldSpecified;
            }
            set {
                this.munFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("pais")]
        public int CountryCode {
            get {
                return this.paisField;
            }
            set {
                this.paisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("pasa")]
        public long SalariesPaid {
            get {
                return this.pasaField;
            }
            set {
                this.pasaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("paec")]
        public long ContributionsPaid {
            get {
                return this.paecField;
            }
            set {
                this.paecField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long pabop {
            get {
                return this.pabopField;
            }
            set {
                this.pabopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("vaex")]
        public long ExemptValue {
            get {
                return this.vaexField;
            }
            set {
                this.vaexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("paho")]
        public long FeesPaid {
            get {
                return this.pahoField;
            }
            set {
                this.pahoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("pase")]
        public long ServicesPaid {
            get {
                return this.paseField;
            }
            set {
                this.paseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("paco")]
        public long CommissionsPaid {
            get {
                return this.pacoField;
            }
            set {
                this.pacoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long papre {
            get {
                return this.papreField;
            }
            set {
                this.papreField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long pavia {
            get {
                return this.paviaField;
            }
            set {
                this.paviaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("paga")]
        public long ProfitsPaid {
            get {
                return this.pagaField;
            }
            set {
                this.pagaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long patra {
            get {
                return this.patraField;
            }
            set {
                this.patraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("vapo")]
        public long PensionValue {
            get {
                return this.vapoField;
            }
            set {
                this.vapoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long potro {
            get {
                return this.potroField;
            }
            set {
                this.potroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("cein")]
        public long CreditInterest {
            get {
                return this.ceinField;
            }
            set {
                this.ceinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ceco")]
        public long CapitalContributions {
            get {
                return this.cecoField;
            }
            set {
                this.cecoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("auce")]
        public long AuditFees {
            get {
                return this.auceField;
            }
            set {
                this.auceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("peju")]
        public long JudicialPayments {
            get {
                return this.pejuField;
            }
            set {
                this.pejuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long tingbtp {
            get {
                return this.tingbtpField;
            }
            set {
                this.tingbtpField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("apos")]
        public long SocialSecurityContribution {
            get {
                return this.aposField;
            }
            set {
                this.aposField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("apof")]
        public long ForeignPensionContribution {
            get {
                return this.apofField;
            }
            set {
                this.apofField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long aprais {
            get {
                return this.apraisField;
            }
            set {
                this.apraisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("apov")]
        public long VoluntaryPensionContribution {
            get {
                return this.apovField;
            }
            set {
                this.apovField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long apafc {
            get {
                return this.apafcField;
            }
            set {
                this.apafcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long apavc {
            get {
                return this.apavcField;
            }
            set {
                this.apavcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("vare")]
        public long RetainedValue {
            get {
                return this.vareField;
            }
            set {
                this.vareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("ivav")]
        public long IvaValue {
            get {
                return this.ivavField;
            }
            set {
                this.ivavField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long rfiva {
            get {
                return this.rfivaField;
            }
            set {
                this.rfivaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("pagahuvt")]
        public long WithheldAmount {
            get {
                return this.pagahuvtField;
            }
            set {
                this.pagahuvtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long vilap {
            get {
                return this.vilapField;
            }
            set {
                this.vilapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int tdocde {
            get {
                return this.tdocdeField;
            }
            set {
                this.tdocdeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tdocdeSpecified {
            get {
                return this.tdocdeFieldSpecified;
            }
            set {
                this.tdocdeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nitde {
            get {
                return this.nitdeField;
            }
            set {
                this.nitdeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string identfc {
            get {
                return this.identfcField;
            }
            set {
                this.identfcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("tdocpcc")]
        public int SpouseDocType {
            get {
                return this.tdocpccField;
            }
            set {
                this.tdocpccField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpouseDocTypeSpecified {
            get {
                return this.tdocpccFieldSpecified;
            }
            set {
                this.tdocpccFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("nitpcc")]
        public string SpouseNit {
            get {
                return this.nitpccField;
            }
            set {
                this.nitpccField = value;
            }
        }
    }
}
