namespace Lansazo.DataAccess
{
    /// <summary>
    /// Plain header entity with no change tracking and no serialization attributes; every setter
    /// stores the value as given, so nothing here enforces the required fields or keeps navigation
    /// properties consistent with the id fields.
    /// </summary>
    public partial class Radian_Encabezados_NoRef
    {
        /// <summary>
        /// (PK) Llave única de los encabezados de los documentos electrónicos
        /// </summary>
        private int _idEncab;

        /// <summary>
        /// (Req.) Fecha de procesamiento e ingreso a la base de datos
        /// </summary>
        private System.DateTime _fechaProceso;

        /// <summary>
        /// Id de la empresa
        /// </summary>
        private int? _idEmpresa;

        /// <summary>
        /// Nombre completo del archivo de eventos
        /// </summary>
        private string _xmlName;

        /// <summary>
        /// (Req.) Archivo XML del evento (ApplicationResponse)
        /// </summary>
        private string _xmlFull;

        /// <summary>
        /// Registra la fecha en que se generó la Factura 
        /// </summary>
        private System.DateTime _xmlFecha;

        /// <summary>
        /// Registra el número del consecutivo de la Factura 
        /// </summary>
        private string _xmlNumDocumento;

        /// <summary>
        /// Registra el nombre del emisor solo si es persona jurídica
        /// </summary>
        private string _xmlProveedor;

        /// <summary>
        /// Registra CUFE de la factura electrónica 
        /// </summary>
        private string _xmlCUFE;

        /// <summary>
        /// Registra el número de identificación del emisor solo si es persona jurídica
        /// </summary>
        private string _xmlNumIdentificacion;

        /// <summary>
        /// Registra el dígito de verificación del emisor, solo para personas jurídicas.
        /// </summary>
        private string _xmlDV;

        /// <summary>
        /// Registra el nombre del receptor si es persona jurídica
        /// </summary>
        private string _xmlNombres;

        /// <summary>
        /// Registra el Número de Identificación del Receptor
        /// </summary>
        private string _xmlNumIdentificacionRec;

        /// <summary>
        /// Id del evento de confirmación en tabla eventos
        /// </summary>
        private int? _idEvento;

        /// <summary>
        /// Id del evento de aprobación implícita
        /// </summary>
        private int? _aprobIdEvento;

        /// <summary>
        /// Id del rechazo en la tabla rechazos
        /// </summary>
        private int? _idRechazo;

        /// <summary>
        /// Id del estado de la factura ante la DIAN
        /// </summary>
        private int? _rdIdEstadoDian;

        /// <summary>
        /// En la consulta de programas se guarda la fecha de aceptación del documento
        /// </summary>
        private System.Nullable<System.DateTime> _rdFechaAutorizacion;

        /// <summary>
        /// En la consulta de programas se guarda el UUID, usado solo en esta tabla para significar el CUFE
        /// </summary>
        private string _rdUUID;

        /// <summary>
        /// Código de respuesta frente a la consulta por parte de DIAN
        /// </summary>
        private string _rdMensRespuesta;

        /// <summary>
        /// Id del proveedor tecnológico (Ej. 2 Velvilin)
        /// </summary>
        private System.Nullable<short> _rdIdVersion;

        /// <summary>
        /// Valor del documento sin impuestos.
        /// </summary>
        private decimal _xmlValor;

        /// <summary>
        /// These navigation fields are independent of IdEmpresa, IdEvento and IdRechazo; setting
        /// one never updates the other, so callers must keep both sides in agreement themselves.
        /// </summary>
        private Empresas_NoRef _empresas;
        private Radian_Eventos_NoRef _radianEventos;
        private Radian_Rechazos_NoRef _radianRechazos;

        /// <summary>
        /// (PK) Llave única de los encabezados de los documentos electrónicos
        /// </summary>
        public int IdEncab
        {
            get { return _idEncab; }
            set { _idEncab = value; }
        }

        /// <summary>
        /// (Req.) Fecha de procesamiento e ingreso a la base de datos
        /// </summary>
        public System.DateTime FechaProceso
        {
            // Non-nullable like XmlFecha; an instance that was never assigned reports
            // DateTime.MinValue.
            get { return _fechaProceso; }
            set { _fechaProceso = value; }
        }

        /// <summary>
        /// Id de la empresa
        /// </summary>
        public int? IdEmpresa
        {
            get { return _idEmpresa; }
            set { _idEmpresa = value; }
        }

        /// <summary>
        /// Nombre completo del archivo de eventos
        /// </summary>
        public string XmlName
        {
            get { return _xmlName; }
            set { _xmlName = value; }
        }

        /// <summary>
        /// (Req.) Archivo XML del evento (ApplicationResponse)
        /// </summary>
        public string XmlFull
        {
            // Holds the whole XML document as one string, so a large file stays in memory for as
            // long as this object does.
            get { return _xmlFull; }
            set { _xmlFull = value; }
        }

        /// <summary>
        /// Registra la fecha en que se generó la Factura 
        /// </summary>
        public System.DateTime XmlFecha
        {
            // Non-nullable, so an unset value is DateTime.MinValue rather than null; check for
            // that before using it as a real invoice date.
            get { return _xmlFecha; }
            set { _xmlFecha = value; }
        }

        /// <summary>
        /// Registra el número del consecutivo de la Factura 
        /// </summary>
        public string XmlNumDocumento
        {
            get { return _xmlNumDocumento; }
            set { _xmlNumDocumento = value; }
        }

        /// <summary>
        /// Registra el nombre del emisor solo si es persona jurídica
        /// </summary>
        public string XmlProveedor
        {
            get { return _xmlProveedor; }
            set { _xmlProveedor = value; }
        }

        /// <summary>
        /// Registra CUFE de la factura electrónica 
        /// </summary>
        public string XmlCUFE
        {
            get { return _xmlCUFE; }
            set { _xmlCUFE = value; }
        }

        /// <summary>
        /// Registra el número de identificación del emisor solo si es persona jurídica
        /// </summary>
        public string XmlNumIdentificacion
        {
            get { return _xmlNumIdentificacion; }
            set { _xmlNumIdentificacion = value; }
        }

        /// <summary>
        /// Registra el dígito de verificación del emisor, solo para personas jurídicas.
        /// </summary>
        public string XmlDV
        {
            get { return _xmlDV; }
            set { _xmlDV = value; }
        }

        /// <summary>
        /// Registra el nombre del receptor si es persona jurídica
        /// </summary>
        public string XmlNombres
        {
            get { return _xmlNombres; }
            set { _xmlNombres = value; }
        }

        /// <summary>
        /// Registra el Número de Identificación del Receptor
        /// </summary>
        public string XmlNumIdentificacionRec
        {
            get { return _xmlNumIdentificacionRec; }
            set { _xmlNumIdentificacionRec = value; }
        }

        /// <summary>
        /// Id del evento de confirmación en tabla eventos
        /// </summary>
        public int? IdEvento
        {
            get { return _idEvento; }
            set { _idEvento = value; }
        }

        /// <summary>
        /// Id del evento de aprobación implícita
        /// </summary>
        public int? Aprob_IdEvento
        {
            get { return _aprobIdEvento; }
            set { _aprobIdEvento = value; }
        }

        /// <summary>
        /// Id del rechazo en la tabla rechazos
        /// </summary>
        public int? IdRechazo
        {
            get { return _idRechazo; }
            set { _idRechazo = value; }
        }

        /// <summary>
        /// Id del estado de la factura ante la DIAN
        /// </summary>
        public int? RdIdEstadoDian
        {
            get { return _rdIdEstadoDian; }
            set { _rdIdEstadoDian = value; }
        }

        /// <summary>
        /// En la consulta de programas se guarda la fecha de aceptación del documento
        /// </summary>
        public System.Nullable<System.DateTime> RdFechaAutorizacion
        {
            // Nullable, unlike the other dates, so null means no authorization date has been
            // recorded yet.
            get { return _rdFechaAutorizacion; }
            set { _rdFechaAutorizacion = value; }
        }

        /// <summary>
        /// En la consulta de programas se guarda el UUID, usado solo en esta tabla para significar el CUFE
        /// </summary>
        public string RdUUID
        {
            get { return _rdUUID; }
            set { _rdUUID = value; }
        }

        /// <summary>
        /// Código de respuesta frente a la consulta por parte de DIAN
        /// </summary>
        public string RdMensRespuesta
        {
            get { return _rdMensRespuesta; }
            set { _rdMensRespuesta = value; }
        }

        /// <summary>
        /// Id del proveedor tecnológico (Ej. 2 Velvilin)
        /// </summary>
        public System.Nullable<short> RdIdVersion
        {
            get { return _rdIdVersion; }
            set { _rdIdVersion = value; }
        }

        /// <summary>
        /// Valor del documento sin impuestos.
        /// </summary>
        public decimal XmlValor
        {
            // Decimal defaults to zero, so an unset value cannot be told apart from an actual zero
            // amount.
            get { return _xmlValor; }
            set { _xmlValor = value; }
        }

        /// <summary>
        /// Virtual so a persistence layer can override it for lazy loading; the base getter just
        /// returns the field and may be null even when IdEmpresa has a value.
        /// </summary>
        public virtual Empresas_NoRef Empresas
        {
            get { return _empresas; }
            set { _empresas = value; }
        }

        /// <summary>
        /// Points to the event entity matching IdEvento; Aprob_IdEvento has no navigation property
        /// of its own, so the approval event must be loaded by id.
        /// </summary>
        public virtual Radian_Eventos_NoRef Radian_Eventos
        {
            get { return _radianEventos; }
            set { _radianEventos = value; }
        }

        /// <summary>
        /// Null when the invoice has no rejection; IdRechazo and this reference are not
        /// synchronized by this class.
        /// </summary>
        public virtual Radian_Rechazos_NoRef Radian_Rechazos
        {
            get { return _radianRechazos; }
            set { _radianRechazos = value; }
        }
    }
}
