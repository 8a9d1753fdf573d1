namespace Lansazo.DataAccess {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Header ("Cab") of every exogenous-information format document (IMediosFormato): the year,
    /// concept, format and version being reported, which send of the batch this is, the dates of
    /// the send and of the reported period, and the record count and total of the document.
    /// Common.GetMediosXML fills one per batch; only NumEnvio differs from batch to batch.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class CabType {
        
        private string anioField;
        
        private int conceptoField;
        
        private string nIdPresentadorField;
        
        private string actualizacionField;
        
        private string numEnvioField;
        
        private System.DateTime fEnvioField;
        
        private System.DateTime fechIniField;
        
        private System.DateTime fechFinField;
        
        private double valorTotalField;
        
        private int cantRegField;
        
        private string numEntidadField;
        
        private string dIdRepresentanteLegalField;
        
        /// <summary>
        /// Reported year, e.g. "2021".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Ano")]
        public string Anio {
            get {
                return this.anioField;
            }
            set {
                this.anioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CodCpt")]
        public int Concepto {
            get {
                return this.conceptoField;
            }
            set {
                this.conceptoField = value;
            }
        }
        
        /// <summary>
        /// Format number, e.g. "1001".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Formato")]
        public string NIdPresentador {
            get {
                return this.nIdPresentadorField;
            }
            set {
                this.nIdPresentadorField = value;
            }
        }
        
        /// <summary>
        /// Version of the format, e.g. "10".
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Version")]
        public string Actualizacion {
            get {
                return this.actualizacionField;
            }
            set {
                this.actualizacionField = value;
            }
        }
        
        /// <summary>
        /// 1-based number of the batch within the send.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NumEnvio")]
        public string NumEnvio {
            get {
                return this.numEnvioField;
            }
            set {
                this.numEnvioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FecEnvio")]
        public System.DateTime FEnvio {
            get {
                return this.fEnvioField;
            }
            set {
                this.fEnvioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FecInicial", DataType="date")]
        public System.DateTime FechIni {
            get {
                return this.fechIniField;
            }
            set {
                this.fechIniField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FecFinal", DataType="date")]
        public System.DateTime FechFin {
            get {
                return this.fechFinField;
            }
            set {
                this.fechFinField = value;
            }
        }
        
        /// <summary>
        /// Total of the document, as IMediosFormato.GetTotalValue gives it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ValorTotal")]
        public double ValorTotal {
            get {
                return this.valorTotalField;
            }
            set {
                this.valorTotalField = value;
            }
        }
        
        /// <summary>
        /// Number of records of the document, as IMediosFormato.GetRecordCount gives it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CantReg")]
        public int CantReg {
            get {
                return this.cantRegField;
            }
            set {
                this.cantRegField = value;
            }
        }
        
        /// <summary>
        /// Identification type of the filer.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("NumEntidad")]
        public string NumEntidad {
            get {
                return this.numEntidadField;
            }
            set {
                this.numEntidadField = value;
            }
        }
        
        /// <summary>
        /// Identification of the filer's legal representative.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DIdRepresentanteLegal")]
        public string DIdRepresentanteLegal {
            get {
                return this.dIdRepresentanteLegalField;
            }
            set {
                this.dIdRepresentanteLegalField = value;
            }
        }
    }
}
