/*
 * Holds one serializable record of many scalar values. Each value sits behind a property whose
 * setter stores a new value only when it differs from the current one, and then calls
 * OnPropertyChanged. That one method is the shared path for every change: it moves the lazily
 * created ChangeTracker to Modified unless the tracker already says Added or Deleted, and then
 * raises the explicitly implemented PropertyChanged event. The state shared across the class is
 * the backing fields, the private event delegate and the tracker instance. Two serialization
 * callbacks bracket deserialization with the IsDeserializing flag, and the second one sets
 * ChangeTrackingEnabled on the tracker once the object has been filled.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    #region Classes

    /// <summary>
    /// IsReference = true makes the data contract serializer keep object identity. An instance
    /// reached twice in one graph is written once, and later occurrences refer to it by id, so
    /// shared or circular references come back as the same object. Every property below carries
    /// DataMember, so the serialized shape is exactly these properties plus ChangeTracker.
    /// </summary>
    [DataContract(IsReference = true)]
    public   class Audit_Encabezados :  IObjectWithEstate ,  INotifyPropertyChanged
    {

        /// <summary>
        /// Backing fields hold the state that the properties expose. Nothing else in the class
        /// writes them, so every change made through a property passes the inequality check and
        /// OnPropertyChanged. Fields start at their type defaults: 0 for int and decimal, false for
        /// bool, and null for strings and all nullable types.
        /// </summary>
        private int _idAudit;
        private int _IdEncab;
        private int _IdEmpresa;
        private int _IdDocumento;
        private string _IdPrefijo;
        private int _NumDocumento;
        private string _NumDocumentoExt;
        /// <summary>
        /// Nullable dates such as this one start as null, and the setters treat null and a value as
        /// different. Assigning any date to a fresh object therefore notifies, while assigning null
        /// to it does not.
        /// </summary>
        private DateTime? _Fecha;
        private DateTime? _Vence;
        private int _IdCliente1;
        private int? _IdCliente1_IdDir;
        private int? _IdCliente2;
        private int? _IdClienteVend;
        private int? _IdMoneda;
        private string _Nota;
        private int? _IdFormaPago;
        private string _NomPc;
        private bool _EsAnulado;
        private bool _EsBloqueado;
        private bool _EsRevisado;
        private bool _EsImpreso;
        private string _IdAutomotor;
        private int? _IdContacto;
        private int? _IdTipo;
        private DateTime? _FechaIni;
        private bool _Sist_EsProcesado;
        private int _Sist_TipoOperacion;
        private int _Sist_IdUsuario;
        private string _Sist_NomUsuario;
        /// <summary>
        /// Unlike the other dates, this one is not nullable, so it starts at DateTime.MinValue and
        /// can never be cleared to null; assigning DateTime.MinValue to a new object raises no
        /// change.
        /// </summary>
        private DateTime _Sist_Fecha;
        /// <summary>
        /// These string fields have names that pair with Id fields above, such as AdNomCliente1
        /// with IdCliente1 and AdNomMoneda with IdMoneda. The class keeps no link between the two,
        /// so changing an Id leaves the matching string as it was, and the caller must set both.
        /// </summary>
        private string _AdNomEmpresa;
        private string _AdNomCliente1;
        private string _AdNomCliente1_Dir;
        private string _AdNomCliente2;
        private string _AdNomClienteVend;
        private string _AdNomMoneda;
        private string _AdNomFormaPago;
        private string _AdNomAutomotor;
        private string _AdNomContacto;
        private string _AdNomDocumento;
        private DateTime? _FechaFin;
        private int? _FinanNumCuotas;
        private decimal? _FinanInteres;
        private DateTime? _FinanFechaIni;
        private bool _FinanDebe;
        private int? _IdEstado;
        private int? _IdClienteProp;
        private int? _IdInmueble;
        private int? _IdSucursal;
        private int? _IdMesa;
        /// <summary>
        /// ValorTRM is a plain decimal while ValorNegoc, CantMin and ValorPago are nullable, so it
        /// cannot express an absent value and reads 0 until set.
        /// </summary>
        private decimal _ValorTRM;
        private decimal? _ValorNegoc;
        private decimal? _CantMin;
        private decimal? _ValorPago;
        private DateTime? _FechaCreacion;
        private DateTime? _FechaUltModificacion;
        private string _AdNomEstado;
        private string _AdNomClienteProp;
        private string _AdNomInmueble;
        private string _AdNomSucursal;
        private string _AdNomMesa;
        private int? _IdClienteVend2;
        private string _AdNomClienteVend2;
        private int? _IdEstadoMesa;
        private string _AdNomEstadoMesa;

        /// <summary>
        /// The constructor does nothing, so a new instance has default field values and no tracker
        /// yet. The first read of ChangeTracker creates the tracker, including the read inside
        /// OnPropertyChanged.
        /// </summary>
        public Audit_Encabezados()
        {
        }


        #region Primitive Properties
    
        /// <summary>
        /// Every property in this region follows one pattern. The getter returns the field. The
        /// setter compares with the stored value and returns quietly when they are equal; otherwise
        /// it stores the value and calls OnPropertyChanged with the property's own name as a
        /// literal. The compiler does not check that literal, so renaming a property means updating
        /// the string too, or listeners will receive a name that matches no property.
        /// </summary>
        [DataMember]
        public int IdAudit
        {
            get { return _idAudit; }
            set
            {
                // The equality guard keeps redundant assignments from marking the object Modified.
                // For example, setting IdAudit to 5 twice raises one notification, and on a fresh
                // object setting it to 0 raises none because the field already holds 0.
                if (_idAudit != value)
                {
                    _idAudit = value;
                    OnPropertyChanged("IdAudit");
                }
            }
        }
        [DataMember]
        public int IdEncab
        {
            get { return _IdEncab; }
            set
            {
                if (_IdEncab != value)
                {
                    _IdEncab = value;
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        [DataMember]
        public int IdEmpresa
        {
            get { return _IdEmpresa; }
            set
            {
                if (_IdEmpresa != value)
                {
                    _IdEmpresa = value;
                    OnPropertyChanged("IdEmpresa");
                }
            }
        }
        [DataMember]
        public int IdDocumento
        {
            get { return _IdDocumento; }
            set
            {
                if (_IdDocumento != value)
                {
                    _IdDocumento = value;
                    OnPropertyChanged("IdDocumento");
                }
            }
        }
        /// <summary>
        /// For strings, != compares contents ordinally, not references, so assigning an equal
        /// string built elsewhere is ignored. Null and the empty string are different, and so are
        /// "abc" and "ABC", so switching between either pair does notify.
        /// </summary>
        [DataMember]
        public string IdPrefijo
        {
            get { return _IdPrefijo; }
            set
            {
                if (_IdPrefijo != value)
                {
                    _IdPrefijo = value;
                    OnPropertyChanged("IdPrefijo");
                }
            }
        }
        [DataMember]
        public int NumDocumento
        {
            get { return _NumDocumento; }
            set
            {
                if (_NumDocumento != value)
                {
                    _NumDocumento = value;
                    OnPropertyChanged("NumDocumento");
                }
            }
        }
        [DataMember]
        public string NumDocumentoExt
        {
            get { return _NumDocumentoExt; }
            set
            {
                if (_NumDocumentoExt != value)
                {
                    _NumDocumentoExt = value;
                    OnPropertyChanged("NumDocumentoExt");
                }
            }
        }
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Replacing a local time with a
        /// UTC value of the same ticks counts as no change, and the old Kind is kept.
        /// </summary>
        [DataMember]
        public DateTime? Fecha
        {
            get { return _Fecha; }
            set
            {
                if (_Fecha != value)
                {
                    _Fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        [DataMember]
        public DateTime? Vence
        {
            get { return _Vence; }
            set
            {
                if (_Vence != value)
                {
                    _Vence = value;
                    OnPropertyChanged("Vence");
                }
            }
        }
        /// <summary>
        /// IdCliente1 is a plain int while the other client Ids here are nullable, so it can never
        /// be cleared and holds 0 until assigned.
        /// </summary>
        [DataMember]
        public int IdCliente1
        {
            get { return _IdCliente1; }
            set
            {
                if (_IdCliente1 != value)
                {
                    _IdCliente1 = value;
                    OnPropertyChanged("IdCliente1");
                }
            }
        }
        /// <summary>
        /// Nullable ints use lifted equality: null equals null, and null differs from any number
        /// including 0, so moving from null to 0 notifies and marks the tracker.
        /// </summary>
        [DataMember]
        public int? IdCliente1_IdDir
        {
            get { return _IdCliente1_IdDir; }
            set
            {
                if (_IdCliente1_IdDir != value)
                {
                    _IdCliente1_IdDir = value;
                    OnPropertyChanged("IdCliente1_IdDir");
                }
            }
        }
        [DataMember]
        public int? IdCliente2
        {
            get { return _IdCliente2; }
            set
            {
                if (_IdCliente2 != value)
                {
                    _IdCliente2 = value;
                    OnPropertyChanged("IdCliente2");
                }
            }
        }
        [DataMember]
        public int? IdClienteVend
        {
            get { return _IdClienteVend; }
            set
            {
                if (_IdClienteVend != value)
                {
                    _IdClienteVend = value;
                    OnPropertyChanged("IdClienteVend");
                }
            }
        }
        [DataMember]
        public int? IdMoneda
        {
            get { return _IdMoneda; }
            set
            {
                if (_IdMoneda != value)
                {
                    _IdMoneda = value;
                    OnPropertyChanged("IdMoneda");
                }
            }
        }
        [DataMember]
        public string Nota
        {
            get { return _Nota; }
            set
            {
                if (_Nota != value)
                {
                    _Nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        [DataMember]
        public int? IdFormaPago
        {
            get { return _IdFormaPago; }
            set
            {
                if (_IdFormaPago != value)
                {
                    _IdFormaPago = value;
                    OnPropertyChanged("IdFormaPago");
                }
            }
        }
        [DataMember]
        public string NomPc
        {
            get { return _NomPc; }
            set
            {
                if (_NomPc != value)
                {
                    _NomPc = value;
                    OnPropertyChanged("NomPc");
                }
            }
        }
        /// <summary>
        /// Boolean flags start false. On a new object, setting one to false raises nothing, while
        /// setting it to true goes through OnPropertyChanged.
        /// </summary>
        [DataMember]
        public bool EsAnulado
        {
            get { return _EsAnulado; }
            set
            {
                if (_EsAnulado != value)
                {
                    _EsAnulado = value;
                    OnPropertyChanged("EsAnulado");
                }
            }
        }
        [DataMember]
        public bool EsBloqueado
        {
            get { return _EsBloqueado; }
            set
            {
                if (_EsBloqueado != value)
                {
                    _EsBloqueado = value;
                    OnPropertyChanged("EsBloqueado");
                }
            }
        }
        [DataMember]
        public bool EsRevisado
        {
            get { return _EsRevisado; }
            set
            {
                if (_EsRevisado != value)
                {
                    _EsRevisado = value;
                    OnPropertyChanged("EsRevisado");
                }
            }
        }
        [DataMember]
        public bool EsImpreso
        {
            get { return _EsImpreso; }
            set
            {
                if (_EsImpreso != value)
                {
                    _EsImpreso = value;
                    OnPropertyChanged("EsImpreso");
                }
            }
        }
        /// <summary>
        /// Although its name starts with Id, this member is a string, so its comparison follows the
        /// string rules: contents, case-sensitive, with null different from empty.
        /// </summary>
        [DataMember]
        public string IdAutomotor
        {
            get { return _IdAutomotor; }
            set
            {
                if (_IdAutomotor != value)
                {
                    _IdAutomotor = value;
                    OnPropertyChanged("IdAutomotor");
                }
            }
        }
        [DataMember]
        public int? IdContacto
        {
            get { return _IdContacto; }
            set
            {
                if (_IdContacto != value)
                {
                    _IdContacto = value;
                    OnPropertyChanged("IdContacto");
                }
            }
        }
        [DataMember]
        public int? IdTipo
        {
            get { return _IdTipo; }
            set
            {
                if (_IdTipo != value)
                {
                    _IdTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        [DataMember]
        public DateTime? FechaIni
        {
            get { return _FechaIni; }
            set
            {
                if (_FechaIni != value)
                {
                    _FechaIni = value;
                    OnPropertyChanged("FechaIni");
                }
            }
        }
        /// <summary>
        /// The Sist_ members are ordinary data members like the rest. Nothing in this class fills
        /// them from the tracker or the clock, so whatever writes them must do so explicitly, and
        /// each write goes through the same change notification.
        /// </summary>
        [DataMember]
        public bool Sist_EsProcesado
        {
            get { return _Sist_EsProcesado; }
            set
            {
                if (_Sist_EsProcesado != value)
                {
                    _Sist_EsProcesado = value;
                    OnPropertyChanged("Sist_EsProcesado");
                }
            }
        }
        [DataMember]
        public int Sist_TipoOperacion
        {
            get { return _Sist_TipoOperacion; }
            set
            {
                if (_Sist_TipoOperacion != value)
                {
                    _Sist_TipoOperacion = value;
                    OnPropertyChanged("Sist_TipoOperacion");
                }
            }
        }
        [DataMember]
        public int Sist_IdUsuario
        {
            get { return _Sist_IdUsuario; }
            set
            {
                if (_Sist_IdUsuario != value)
                {
                    _Sist_IdUsuario = value;
                    OnPropertyChanged("Sist_IdUsuario");
                }
            }
        }
        [DataMember]
        public string Sist_NomUsuario
        {
            get { return _Sist_NomUsuario; }
            set
            {
                if (_Sist_NomUsuario != value)
                {
                    _Sist_NomUsuario = value;
                    OnPropertyChanged("Sist_NomUsuario");
                }
            }
        }
        [DataMember]
        public DateTime Sist_Fecha
        {
            get { return _Sist_Fecha; }
            set
            {
                if (_Sist_Fecha != value)
                {
                    _Sist_Fecha = value;
                    OnPropertyChanged("Sist_Fecha");
                }
            }
        }
        [DataMember]
        public string AdNomEmpresa
        {
            get { return _AdNomEmpresa; }
            set
            {
                if (_AdNomEmpresa != value)
                {
                    _AdNomEmpresa = value;
                    OnPropertyChanged("AdNomEmpresa");
                }
            }
        }
        [DataMember]
        public string AdNomCliente1
        {
            get { return _AdNomCliente1; }
            set
            {
                if (_AdNomCliente1 != value)
                {
                    _AdNomCliente1 = value;
                    OnPropertyChanged("AdNomCliente1");
                }
            }
        }
        [DataMember]
        public string AdNomCliente1_Dir
        {
            get { return _AdNomCliente1_Dir; }
            set
            {
                if (_AdNomCliente1_Dir != value)
                {
                    _AdNomCliente1_Dir = value;
                    OnPropertyChanged("AdNomCliente1_Dir");
                }
            }
        }
        [DataMember]
        public string AdNomCliente2
        {
            get { return _AdNomCliente2; }
            set
            {
                if (_AdNomCliente2 != value)
                {
                    _AdNomCliente2 = value;
                    OnPropertyChanged("AdNomCliente2");
                }
            }
        }
        [DataMember]
        public string AdNomClienteVend
        {
            get { return _AdNomClienteVend; }
            set
            {
                if (_AdNomClienteVend != value)
                {
                    _AdNomClienteVend = value;
                    OnPropertyChanged("AdNomClienteVend");
                }
            }
        }
        [DataMember]
        public string AdNomMoneda
        {
            get { return _AdNomMoneda; }
            set
            {
                if (_AdNomMoneda != value)
                {
                    _AdNomMoneda = value;
                    OnPropertyChanged("AdNomMoneda");
                }
            }
        }
        [DataMember]
        public string AdNomFormaPago
        {
            get { return _AdNomFormaPago; }
            set
            {
                if (_AdNomFormaPago != value)
                {
                    _AdNomFormaPago = value;
                    OnPropertyChanged("AdNomFormaPago");
                }
            }
        }
        [DataMember]
        public string AdNomAutomotor
        {
            get { return _AdNomAutomotor; }
            set
            {
                if (_AdNomAutomotor != value)
                {
                    _AdNomAutomotor = value;
                    OnPropertyChanged("AdNomAutomotor");
                }
            }
        }
        [DataMember]
        public string AdNomContacto
        {
            get { return _AdNomContacto; }
            set
            {
                if (_AdNomContacto != value)
                {
                    _AdNomContacto = value;
                    OnPropertyChanged("AdNomContacto");
                }
            }
        }
        [DataMember]
        public string AdNomDocumento
        {
            get { return _AdNomDocumento; }
            set
            {
                if (_AdNomDocumento != value)
                {
                    _AdNomDocumento = value;
                    OnPropertyChanged("AdNomDocumento");
                }
            }
        }
        [DataMember]
        public DateTime? FechaFin
        {
            get { return _FechaFin; }
            set
            {
                if (_FechaFin != value)
                {
                    _FechaFin = value;
                    OnPropertyChanged("FechaFin");
                }
            }
        }
        [DataMember]
        public int? FinanNumCuotas
        {
            get { return _FinanNumCuotas; }
            set
            {
                if (_FinanNumCuotas != value)
                {
                    _FinanNumCuotas = value;
                    OnPropertyChanged("FinanNumCuotas");
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores scale: 1.0m equals 1.00m. Assigning 1.00m over a stored 1.0m
        /// therefore raises no change, and the field keeps 1.0m, which then formats with one
        /// decimal place.
        /// </summary>
        [DataMember]
        public decimal? FinanInteres
        {
            get { return _FinanInteres; }
            set
            {
                if (_FinanInteres != value)
                {
                    _FinanInteres = value;
                    OnPropertyChanged("FinanInteres");
                }
            }
        }
        [DataMember]
        public DateTime? FinanFechaIni
        {
            get { return _FinanFechaIni; }
            set
            {
                if (_FinanFechaIni != value)
                {
                    _FinanFechaIni = value;
                    OnPropertyChanged("FinanFechaIni");
                }
            }
        }
        [DataMember]
        public bool FinanDebe
        {
            get { return _FinanDebe; }
            set
            {
                if (_FinanDebe != value)
                {
                    _FinanDebe = value;
                    OnPropertyChanged("FinanDebe");
                }
            }
        }
        [DataMember]
        public int? IdEstado
        {
            get { return _IdEstado; }
            set
            {
                if (_IdEstado != value)
                {
                    _IdEstado = value;
                    OnPropertyChanged("IdEstado");
                }
            }
        }
        [DataMember]
        public int? IdClienteProp
        {
            get { return _IdClienteProp; }
            set
            {
                if (_IdClienteProp != value)
                {
                    _IdClienteProp = value;
                    OnPropertyChanged("IdClienteProp");
                }
            }
        }
        [DataMember]
        public int? IdInmueble
        {
            get { return _IdInmueble; }
            set
            {
                if (_IdInmueble != value)
                {
                    _IdInmueble = value;
                    OnPropertyChanged("IdInmueble");
                }
            }
        }
        [DataMember]
        public int? IdSucursal
        {
            get { return _IdSucursal; }
            set
            {
                if (_IdSucursal != value)
                {
                    _IdSucursal = value;
                    OnPropertyChanged("IdSucursal");
                }
            }
        }
        [DataMember]
        public int? IdMesa
        {
            get { return _IdMesa; }
            set
            {
                if (_IdMesa != value)
                {
                    _IdMesa = value;
                    OnPropertyChanged("IdMesa");
                }
            }
        }
        [DataMember]
        public decimal ValorTRM
        {
            get { return _ValorTRM; }
            set
            {
                if (_ValorTRM != value)
                {
                    _ValorTRM = value;
                    OnPropertyChanged("ValorTRM");
                }
            }
        }
        [DataMember]
        public decimal? ValorNegoc
        {
            get { return _ValorNegoc; }
            set
            {
                // Nullable decimal comparison lifts the same rule: null equals null, null differs
                // from 0, and 0.0m equals 0.00m.
                if (_ValorNegoc != value)
                {
                    _ValorNegoc = value;
                    OnPropertyChanged("ValorNegoc");
                }
            }
        }
        [DataMember]
        public decimal? CantMin
        {
            get { return _CantMin; }
            set
            {
                if (_CantMin != value)
                {
                    _CantMin = value;
                    OnPropertyChanged("CantMin");
                }
            }
        }
        [DataMember]
        public decimal? ValorPago
        {
            get { return _ValorPago; }
            set
            {
                if (_ValorPago != value)
                {
                    _ValorPago = value;
                    OnPropertyChanged("ValorPago");
                }
            }
        }
        /// <summary>
        /// FechaCreacion and FechaUltModificacion are ordinary settable dates. OnPropertyChanged
        /// does not stamp either of them when another property changes, so they hold only what a
        /// caller assigns.
        /// </summary>
        [DataMember]
        public DateTime? FechaCreacion
        {
            get { return _FechaCreacion; }
            set
            {
                if (_FechaCreacion != value)
                {
                    _FechaCreacion = value;
                    OnPropertyChanged("FechaCreacion");
                }
            }
        }
        [DataMember]
        public DateTime? FechaUltModificacion
        {
            get { return _FechaUltModificacion; }
            set
            {
                if (_FechaUltModificacion != value)
                {
                    _FechaUltModificacion = value;
                    OnPropertyChanged("FechaUltModificacion");
                }
            }
        }
        [DataMember]
        public string AdNomEstado
        {
            get { return _AdNomEstado; }
            set
            {
                if (_AdNomEstado != value)
                {
                    _AdNomEstado = value;
                    OnPropertyChanged("AdNomEstado");
                }
            }
        }
        [DataMember]
        public string AdNomClienteProp
        {
            get { return _AdNomClienteProp; }
            set
            {
                if (_AdNomClienteProp != value)
                {
                    _AdNomClienteProp = value;
                    OnPropertyChanged("AdNomClienteProp");
                }
            }
        }
        [DataMember]
        public string AdNomInmueble
        {
            get { return _AdNomInmueble; }
            set
            {
                if (_AdNomInmueble != value)
                {
                    _AdNomInmueble = value;
                    OnPropertyChanged("AdNomInmueble");
                }
            }
        }
        [DataMember]
        public string AdNomSucursal
        {
            get { return _AdNomSucursal; }
            set
            {
                if (_AdNomSucursal != value)
                {
                    _AdNomSucursal = value;
                    OnPropertyChanged("AdNomSucursal");
                }
            }
        }
        [DataMember]
        public string AdNomMesa
        {
            get { return _AdNomMesa; }
            set
            {
                if (_AdNomMesa != value)
                {
                    _AdNomMesa = value;
                    OnPropertyChanged("AdNomMesa");
                }
            }
        }
        [DataMember]
        public int? IdClienteVend2
        {
            get { return _IdClienteVend2; }
            set
            {
                if (_IdClienteVend2 != value)
                {
                    _IdClienteVend2 = value;
                    OnPropertyChanged("IdClienteVend2");
                }
            }
        }
        [DataMember]
        public string AdNomClienteVend2
        {
            get { return _AdNomClienteVend2; }
            set
            {
                if (_AdNomClienteVend2 != value)
                {
                    _AdNomClienteVend2 = value;
                    OnPropertyChanged("AdNomClienteVend2");
                }
            }
        }
        [DataMember]
        public int? IdEstadoMesa
        {
            get { return _IdEstadoMesa; }
            set
            {
                if (_IdEstadoMesa != value)
                {
                    _IdEstadoMesa = value;
                    OnPropertyChanged("IdEstadoMesa");
                }
            }
        }
        [DataMember]
        public string AdNomEstadoMesa
        {
            get { return _AdNomEstadoMesa; }
            set
            {
                if (_AdNomEstadoMesa != value)
                {
                    _AdNomEstadoMesa = value;
                    OnPropertyChanged("AdNomEstadoMesa");
                }
            }
        }

        #endregion

    #region ChangeTracking
    
        #region Mapping
    
        /// <summary>
        /// This method is the single path for every property change. It updates the tracker state
        /// first and only then raises the event, so a handler that inspects ChangeTracker.State
        /// already sees the new state. CallerMemberName would supply the calling member's name if
        /// the argument were omitted, but every setter above passes its name explicitly.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept as they are, and only other states are overwritten with
            // Modified. For example, a tracker in Added stays Added when Nota changes, and one in
            // Deleted stays Deleted after any edit.
            if (this.ChangeTracker.State != EntityStateLocal.Added && this.ChangeTracker.State != EntityStateLocal.Deleted)
            {
                this.ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The delegate is copied to a local before the null check. A subscriber removed on
            // another thread between the check and the call then cannot leave a null delegate to
            // invoke.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                // Handlers run synchronously on the thread that called the setter, after the field
                // already holds the new value and after the tracker state was updated.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    
        #region INotifyPropertyChanged
    
        /// <summary>
        /// The backing delegate is private and the interface event below is implemented explicitly.
        /// Code must therefore hold the object as INotifyPropertyChanged to subscribe, and nothing
        /// outside the class can raise or clear the event.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Add and remove forward to the private delegate. Combining delegates produces a new
        /// instance, so the local copy taken in OnPropertyChanged is not affected by subscriptions
        /// made while handlers run.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    
        #endregion
    
        #region ObjectState
    
        /// <summary>
        /// This field is created on first access by the getter below, or replaced wholesale through
        /// the setter, which the serializer also uses for the ChangeTracker data member.
        /// </summary>
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Because this property is marked DataMember, the tracker travels with the entity, and its
        /// state goes through serialization along with the property values.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the getter never returns null. Even after the setter stores
                // null, the next read builds a fresh tracker, and whatever state the old one held
                // is gone.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            // The setter takes any instance, including null, without checking. During
            // deserialization, a property value that differs from its field default already calls
            // OnPropertyChanged, which can create a tracker in the getter before the serialized
            // one is assigned; this setter then replaces it.
            set { _changeTracker = value; }
        }
    
        /// <summary>
        /// This flag is true only between the OnDeserializing and OnDeserialized callbacks. The
        /// private setter keeps code outside the class from changing it, while subclasses can read
        /// it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before it assigns any data member, so the flag is already true
        /// while the property setters run during deserialization.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }
    
        /// <summary>
        /// This runs after all data members have been assigned, the ChangeTracker included. The
        /// flag is cleared, and ChangeTrackingEnabled is set on whichever tracker instance the
        /// object ended up with.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            this.IsDeserializing = false;
            // This line reads ChangeTracker through its getter. A message that carried no tracker,
            // or a null one, therefore still ends with a tracker created here, with
            // ChangeTrackingEnabled set to true.
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

    #endregion

    }

    #endregion

}
