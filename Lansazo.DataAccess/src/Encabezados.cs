/*
 * Holds one document header record as a serializable entity. Each data-contract property stores
 * its field and raises a change notification only when the new value differs from the stored one.
 * Key properties also keep their related object consistent: outside deserialization, if an
 * attached related object carries a different key, that reference is cleared before the new key is
 * stored and announced. IsReference=true on the contract lets DataContractSerializer write each
 * instance once and refer back to it, so shared or circular references in the object graph survive
 * serialization. Besides scalar columns, the fields hold related entities, TrackableCollection
 * child lists, a change handler and a change tracker.
 */
using System;

namespace Lansazo.DataAccess
{
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Encabezados : object, IObjectWithEstate, System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// DataMember sits on the properties rather than on these fields, so serialization reads
        /// and writes values through the property setters, including their key checks and
        /// notifications.
        /// </summary>
        private int idEncab;
        
        private int idEmpresa;
        
        private int idDocumento;
        
        private string idPrefijo;
        
        private int numDocumento;
        
        private string numDocumentoExt;
        
        /// <summary>
        /// Nullable dates let a header exist without a date. Their setters compare with Equals, so
        /// assigning null over null is not treated as a change.
        /// </summary>
        private System.Nullable<System.DateTime> fecha;
        
        private System.Nullable<System.DateTime> vence;
        
        private int idCliente1;
        
        private System.Nullable<int> idCliente1Dir;
        
        private System.Nullable<int> idCliente2;
        
        private System.Nullable<int> idMoneda;
        
        private string nota;
        
        private System.Nullable<int> idFormaPago;
        
        private string nomPc;
        
        private bool esAnulado;
        
        private bool esBloqueado;
        
        private bool esRevisado;
        
        private bool esImpreso;
        
        private string idAutomotor;
        
        private System.Nullable<int> idClienteVend;
        
        private System.Nullable<int> idContacto;
        
        private System.Nullable<int> idTipo;
        
        private System.Nullable<System.DateTime> fechaIni;
        
        private System.Nullable<System.DateTime> fechaFin;
        
        private System.Nullable<int> finanNumCuotas;
        
        private System.Nullable<decimal> finanInteres;
        
        private System.Nullable<System.DateTime> finanFechaIni;
        
        private bool finanDebe;
        
        private System.Nullable<int> idEstado;
        
        private System.Nullable<int> idClienteProp;
        
        private System.Nullable<int> idInmueble;
        
        private System.Nullable<int> idSucursal;
        
        private System.Nullable<int> idMesa;
        
        /// <summary>
        /// Unlike most of the neighbouring amounts, valorTRM is not nullable, so a freshly
        /// constructed header holds 0 here rather than null.
        /// </summary>
        private decimal valorTRM;
        
        private System.Nullable<decimal> valorNegoc;
        
        private System.Nullable<decimal> cantMin;
        
        private System.Nullable<decimal> valorPago;
        
        private System.Nullable<System.DateTime> fechaCreacion;
        
        private System.Nullable<System.DateTime> fechaUltModificacion;
        
        private System.Nullable<int> idClienteVend2;
        
        private System.Nullable<int> idEstadoMesa;
        
        private System.Nullable<int> idHistoriaClinica;
        
        private System.Nullable<int> feIdProveedor;
        
        private System.Nullable<int> feIdEstadoDian;
        
        private System.Nullable<System.DateTime> feFechaAutorizacion;
        
        private string feCufe;
        
        private System.Nullable<int> feIdEstadoProveedor;
        
        private System.Nullable<int> feIdConcepto;
        
        private bool esFeSincronizada;
        
        private System.Nullable<int> feIdOperacion;
        
        private System.Nullable<int> feIdMedPago;
        
        private string feCufeNd;
        
        private string fePrefijoNd;
        
        private string feNumDocNd;
        
        private System.Nullable<System.DateTime> feFechaEmisionNd;
        
        /// <summary>
        /// feIdVersion is a non-nullable short, so a new header starts at 0 for it instead of null.
        /// </summary>
        private short feIdVersion;
        
        private string feOrdenComp;
        
        private string feDocDesp;
        
        private System.Nullable<int> feIdTipoIngreso;
        
        private bool feEnvioAnticipo;
        
        private System.Nullable<int> idDocReferido;
        
        private System.Nullable<System.DateTime> feNotasFechaIni;
        
        private System.Nullable<System.DateTime> feNotasFechaFin;
        
        private System.Nullable<int> idCaja;
        
        /// <summary>
        /// Five fields share the Clientes type. Each is a separate slot, so one header can link up
        /// to five client objects, and nothing here requires them to differ.
        /// </summary>
        private Clientes clientePrincipal;
        
        private Clientes altCustomer;
        
        private Clientes clienteFiscal;
        
        private Clientes clienteRemitente;
        
        private Clientes clienteTitular;
        
        private Clientes_Contactos clientesContactos;
        
        private Clientes_Direcciones clientesDirecciones;
        
        private Clientes_Historia_Clinica clientesHistoriaClinica;
        
        /// <summary>
        /// Two fields of type Documentos (documentoPrincipal and documentoAlterno) are kept apart.
        /// The same holds for the two Encabezados_Estados fields and the two
        /// FacturacionElectronica_Proveedores_Estados fields.
        /// </summary>
        private Documentos documentoPrincipal;
        
        private Empresas empresa;
        
        private Reparacion_Automotores automotor;
        
        private Encabezados_Estados encabezadosEstados;
        
        private Encabezados_Estados estadoSecundario;
        
        private Encabezados_Mesas headerTables;
        
        private Encabezados_Tipos headerTypes;
        
        private FacturacionElectronica_MediosPagoContado cashPaymentMeans;
        
        private FacturacionElectronica_Proveedores_Estados estadoProveedorFact;
        
        private FacturacionElectronica_Proveedores_Estados estadoProveedorAlterno;
        
        private FacturacionElectronica_Proveedores proveedorFact;
        
        private FacturacionElectronica_TipoOperacion operationType;
        
        private PH_Inmuebles inmueble;
        
        private Sucursales branches;
        
        private EncabezadosEspecial encabezadoEspecial;
        
        private FormasPago formaPago;
        
        private Monedas currencies;
        
        private Prefijos prefijo;
        
        private FacturacionElectronica_TipoIngreso incomeType;
        
        private Documentos documentoAlterno;
        
        /// <summary>
        /// Child lists use TrackableCollection rather than plain lists. Neither these declarations
        /// nor the constructor creates them, so each starts as null until something assigns it.
        /// </summary>
        private TrackableCollection<Clientes_Prospectos_DocRecursos> clientesProspectosDocRecursos;
        
        private TrackableCollection<Encabezados_Cont> contabilizaciones;
        
        private TrackableCollection<Encabezados_Mov> encabezadosMov;
        
        private TrackableCollection<Encabezados_PagoDet> encabezadosPagoDet;
        
        private TrackableCollection<Encabezados_Aportes_Fijos> aportesFijos;
        
        private TrackableCollection<Encabezados_DocRecursos> docRecursos;
        
        private TrackableCollection<Nomina_Notas> nominaNotas;
        
        private TrackableCollection<Nomina_Movimientos> movimientosNomina;
        
        private TrackableCollection<Nomina_Retefuente> nominaRetefuente;
        
        private TrackableCollection<Clientes> clientesList;
        
        private TrackableCollection<DocElectronicos> docElectronicos;
        
        /// <summary>
        /// Delegate field for PropertyChanged subscribers. A null value means no handler has been
        /// combined into it yet.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        /// <summary>
        /// Change tracker for this entity. The empty constructor does not create one, so it is null
        /// on a new instance until assigned.
        /// </summary>
        private ObjectChangeTracker changeTracker;

        /// <summary>
        /// The key setters read IsDeserializing. While it is true, they store the incoming key
        /// without clearing the related object, so loading a header does not undo a reference
        /// already filled in during the same load.
        /// </summary>
        private bool isDeserializing;

        /// <summary>
        /// Every field starts at its type default: 0, false or null. DataContractSerializer does
        /// not run constructors when loading, so any setup a deserialized instance needs cannot
        /// live here.
        /// </summary>
        public Encabezados()
        {
        }

        /// <summary>
        /// Plain identifier with no related object to keep in step. Assigning the value it already
        /// holds raises no notification.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEncab
        {
            get
            {
                return this.idEncab;
            }
            set
            {
                if ((this.idEncab != value))
                {
                    this.idEncab = value;
                    this.OnPropertyChanged("IdEncab");
                }
            }
        }
        
        /// <summary>
        /// Worked case: Empresas is loaded with IdEmpresa 5. Setting 7 clears Empresas, stores 7
        /// and raises IdEmpresa. Setting 5 again does nothing. Setting 7 while Empresas is null
        /// only stores 7 and raises the event.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdEmpresa
        {
            get
            {
                return this.idEmpresa;
            }
            set
            {
                if ((this.idEmpresa != value))
                {
                    // Skipped during deserialization, where key and reference may be assigned in
                    // either order and a clear would drop a valid object.
                    if (!this.IsDeserializing)
                    {
                        if (this.Empresas != null && this.Empresas.IdEmpresa != value)
                        {
                            // The clear runs before the new key is stored and announced, so a
                            // listener reacting to IdEmpresa already sees Empresas as null.
                            this.Empresas = null;
                        }
                    }
                    this.idEmpresa = value;
                    this.OnPropertyChanged("IdEmpresa");
                }
            }
        }
        
        /// <summary>
        /// Same key-and-reference pattern as IdEmpresa, checked against the IdDocumento of the
        /// object in Documentos.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdDocumento
        {
            get
            {
                return this.idDocumento;
            }
            set
            {
                if ((this.idDocumento != value))
                {
                    if (!this.IsDeserializing)
                    {
                        if (this.Documentos != null && this.Documentos.IdDocumento != value)
                        {
                            this.Documentos = null;
                        }
                    }
                    this.idDocumento = value;
                    this.OnPropertyChanged("IdDocumento");
                }
            }
        }
        
        /// <summary>
        /// String key checked against Prefijos.IdPrefijo with the same clear-before-store order as
        /// the integer keys.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPrefijo
        {
            get
            {
                return this.idPrefijo;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. With a stored "AB",
                // assigning "ab" counts as a change, and any loaded Prefijos whose key is "AB" is
                // cleared.
                if ((this.idPrefijo != value))
                {
                    if (!this.IsDeserializing)
                    {
                        if (this.Prefijos != null && this.Prefijos.IdPrefijo != value)
                        {
                            this.Prefijos = null;
                        }
                    }
                    this.idPrefijo = value;
                    this.OnPropertyChanged("IdPrefijo");
                }
            }
        }
        
        /// <summary>
        /// No related object is tied to this number, so it is stored and announced without any
        /// reference check.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int NumDocumento
        {
            get
            {
                return this.numDocumento;
            }
            set
            {
                if ((this.numDocumento != value))
                {
                    this.numDocumento = value;
                    this.OnPropertyChanged("NumDocumento");
                }
            }
        }
        
        /// <summary>
        /// External document number kept as free text. It raises a notification on any content
        /// change and touches no related object.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NumDocumentoExt
        {
            get
            {
                return this.numDocumentoExt;
            }
            set
            {
                if ((this.numDocumentoExt != value))
                {
                    this.numDocumentoExt = value;
                    this.OnPropertyChanged("NumDocumentoExt");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Fecha
        {
            get
            {
                return this.fecha;
            }
            set
            {
                // Nullable Equals treats two nulls as equal and null against a date as unequal.
                // DateTime equality compares ticks only, so the same clock value with a different
                // Kind raises no change.
                if ((this.fecha.Equals(value) != true))
                {
                    this.fecha = value;
                    this.OnPropertyChanged("Fecha");
                }
            }
        }
        
        /// <summary>
        /// Same comparison rules as Fecha. No related object depends on this date.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> Vence
        {
            get
            {
                return this.vence;
            }
            set
            {
                if ((this.vence.Equals(value) != true))
                {
                    this.vence = value;
                    this.OnPropertyChanged("Vence");
                }
            }
        }
        
        /// <summary>
        /// IdCliente1 is kept in step with the Clientes property by comparing against its
        /// IdCliente. Values 0 and up pass straight through, since an int key cannot be null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IdCliente1
        {
            get
            {
                return this.idCliente1;
            }
            set
            {
                if ((this.idCliente1 != value))
                {
                    if (!this.IsDeserializing)
                    {
                        if (this.Clientes != null && this.Clientes.IdCliente != value)
                        {
                            this.Clientes = null;
                        }
                    }
                    this.idCliente1 = value;
                    this.OnPropertyChanged("IdCliente1");
                }
            }
        }
        
        /// <summary>
        /// Setting null while Clientes_Direcciones holds an object with a valued IdClienteDir
        /// clears that object, because a lifted != treats a value and null as unequal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCliente1_IdDir
        {
            get
            {
                return this.idCliente1Dir;
            }
            set
            {
                if ((this.idCliente1Dir.Equals(value) != true))
                {
                    if (!this.IsDeserializing)
                    {
                        // Example: the loaded address has IdClienteDir 3. Assigning 3 leaves it
                        // attached; assigning 4 or null detaches it before storing.
                        if (this.Clientes_Direcciones != null && this.Clientes_Direcciones.IdClienteDir != value)
                        {
                            this.Clientes_Direcciones = null;
                        }
                    }
                    this.idCliente1Dir = value;
                    this.OnPropertyChanged("IdCliente1_IdDir");
                }
            }
        }
        
        /// <summary>
        /// Nullable key checked against Clientes1.IdCliente, not against Clientes. Each client key
        /// has its own property to keep consistent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdCliente2
        {
            get
            {
                return this.idCliente2;
            }
            set
            {
                if ((this.idCliente2.Equals(value) != true))
                {
                    if (!this.IsDeserializing)
                    {
                        // Same lifted comparison as the address key. Assigning null detaches a
                        // Clientes1 whose IdCliente has a value.
                        if (this.Clientes1 != null && this.Clientes1.IdCliente != value)
                        {
                            this.Clientes1 = null;
                        }
                    }
                    this.idCliente2 = value;
                    this.OnPropertyChanged("IdCliente2");
                }
            }
        }
        
        /// <summary>
        /// Nullable currency key. A change detaches a Monedas whose IdMoneda differs, including
        /// when the new value is null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdMoneda
        {
            get
            {
                return this.idMoneda;
            }
            set
            {
                if ((this.idMoneda.Equals(value) != true))
                {
                    if (!this.IsDeserializing)
                    {
                        if (this.Monedas != null && this.Monedas.IdMoneda != value)
                        {
                            this.Monedas = null;
                        }
                    }
                    this.idMoneda = value;
                    this.OnPropertyChanged("IdMoneda");
                }
            }
        }
        
        /// <summary>
        /// Free-text note with no related object. Any change in content, case included, raises
        /// Nota.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nota
        {
            get
            {
                return this.nota;
            }
            set
            {
                if ((this.nota != value))
                {
                    this.nota = value;
                    this.OnPropertyChanged("Nota");
                }
            }
        }
        
        /// <summary>
        /// Nullable key kept in step with FormasPago. Assigning null detaches a loaded payment form
        /// whose IdFormaPago has a value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdFormaPago
        {
            get
            {
                return this.idFormaPago;
            }
            set
            {
                if ((this.idFormaPago.Equals(value) != true))
                {
                    if (!this.IsDeserializing)
                    {
                        if (this.FormasPago != null && this.FormasPago.IdFormaPago != value)
                        {
                            this.FormasPago = null;
                        }
                    }
                    this.idFormaPago = value;
                    this.OnPropertyChanged("IdFormaPago");
                }
            }
        }
        
        /// <summary>
        /// Plain text column with no related object. It is notified only when its content differs.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NomPc
        {
            get
            {
                return this.nomPc;
            }
            set
            {
                if ((this.nomPc != value))
                {
                    this.nomPc = value;
                    this.OnPropertyChanged("NomPc");
                }
            }
        }
        
        /// <summary>
        /// The boolean flags below carry no related objects. They raise their own notification only
        /// when the value flips, and repeated assignment of the same value is silent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsAnulado
        {
            get
            {
                return this.esAnulado;
            }
            set
            {
                if ((this.esAnulado != value))
                {
                    this.esAnulado = value;
                    this.OnPropertyChanged("EsAnulado");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsBloqueado
        {
            get
            {
                return this.esBloqueado;
            }
            set
            {
                if ((this.esBloqueado != value))
                {
                    this.esBloqueado = value;
                    this.OnPropertyChanged("EsBloqueado");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsRevisado
        {
            get
            {
                return this.esRevisado;
            }
            set
            {
                if ((this.esRevisado != value))
                {
                    this.esRevisado = value;
                    this.OnPropertyChanged("EsRevisado");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool EsImpreso
        {
            get
            {
                return this.esImpreso;
            }
            set
            {
                if ((this.esImpreso != value))
                {
                    this.esImpreso = value;
                    this.OnPropertyChanged("EsImpreso");
                }
            }
        }
        
        /// <summary>
        /// String key compared against Reparacion_Automotores.IdAutomotor with ordinal,
        /// case-sensitive inequality, using the same clear-before-store order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IdAutomotor
        {
            get
            {
                return this.idAutomotor;
            }
            set
            {
                if ((this.idAutomotor != value))
                {
                    if (!this.IsDeserializing)
                    {
                        if (this.Reparacion_Automotores != null && this.Reparacion_Automotores.IdAutomotor != value)
                        {
                            this.Reparacion_Automotores = null;
                        }
                    }
                    this.idAutomotor = value;
                    this.OnPropertyChanged("IdAutomotor");
                }
            }
        }
        
        /// <summary>
        /// Nullable key checked against Clientes2.IdCliente. Clientes, Clientes1 and Clientes2 are
        /// each tied to a different key property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdClienteVend
        {
            get
            {
                return this.idClienteVend;
            }
            set
            {
                if ((this.idClienteVend.Equals(value) != true))
                {
                    if (!this.IsDeserializing)
                    {
                        // Example: Clientes2 has IdCliente 10. Assigning 10 keeps it; assigning 11
                        // or null detaches it, then stores the value and raises IdClienteVend.
                        if (this.Clientes2 != null && this.Clientes2.IdCliente != value)
                        {
                            this.Clientes2 = null;
                        }
                    }
                    this.idClienteVend = value;
                    this.OnPropertyChanged("IdClienteVend");
                }
            }
        }
        
        /// <summary>
        /// Nullable key kept in step with Clientes_Contactos.IdContacto. The check is skipped while
        /// IsDeserializing is true.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdContacto
        {
            get
            {
                return this.idContacto;
            }
            set
            {
                if ((this.idContacto.Equals(value) != true))
                {
                    if (!this.IsDeserializing)
                    {
                        if (this.Clientes_Contactos != null && this.Clientes_Contactos.IdContacto != value)
                        {
                            this.Clientes_Contactos = null;
                        }
                    }
                    this.idContacto = value;
                    this.OnPropertyChanged("IdContacto");
                }
            }
        }
        
        /// <summary>
        /// Nullable type key kept in step with Encabezados_Tipos.IdTipo, following the same order:
        /// optional clear, then store, then notify.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> IdTipo
        {
            get
            {
                return this.idTipo;
            }
            set
            {
                if ((this.idTipo.Equals(value) != true))
                {
                    if (!this.IsDeserializing)
                    {
                        // A loaded type whose IdTipo differs from the incoming value, null
                        // included, is detached before the new key is stored.
                        if (this.Encabezados_Tipos != null && this.Encabezados_Tipos.IdTipo != value)
                        {
                            this.Encabezados_Tipos = null;
                        }
                    }
                    this.idTipo = value;
                    this.OnPropertyChanged("IdTipo");
                }
            }
        }

    }
}
