/*
 * Carries one flat record of ids, names, flags, rates, dates and user/operation fields as a
 * serializable data contract that tracks its own edits. Each primitive property setter ignores a
 * write of an equal value; otherwise it stores the new value and calls OnPropertyChanged. That
 * method moves the lazily created ObjectChangeTracker to Modified unless it already reads Added or
 * Deleted, then notifies INotifyPropertyChanged subscribers with the property's name. The
 * serialization callbacks raise IsDeserializing while the object is rebuilt, then clear it and
 * switch tracking on. The tracker is itself a data member, so its state travels with the record.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer write each instance once and refer to it by id
    /// wherever it appears again in the same graph. Shared or circular references therefore survive
    /// a round trip instead of being duplicated.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Audit_Clientes : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Each primitive property below has the same shape. The getter returns the backing field,
        /// and the setter does nothing when the new value equals the stored one, so reassigning the
        /// same value neither raises PropertyChanged nor marks the tracker Modified. With an int, 5
        /// then 5 again does nothing; 5 then 6 stores 6 and calls OnPropertyChanged with
        /// "IdAudit_Cli".
        /// </summary>
        [DataMember()]
        public int IdAudit_Cli
        {
            get { return _idAudit_Cli; }
            set
            {
                if (_idAudit_Cli != value)
                {
                    _idAudit_Cli = value;
                    OnPropertyChanged("IdAudit_Cli");
                }
            }
        }
        /// <summary>
        /// Non-nullable int backing field, so a record whose id was never assigned reads 0;
        /// assigning 0 to it counts as no change.
        /// </summary>
        private int _idAudit_Cli;
    
        [DataMember()]
        public int IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _idCliente;
    
        [DataMember()]
        public int IdTipoIdent
        {
            get { return _idTipoIdent; }
            set
            {
                if (_idTipoIdent != value)
                {
                    _idTipoIdent = value;
                    OnPropertyChanged("IdTipoIdent");
                }
            }
        }
        private int _idTipoIdent;
    
        [DataMember()]
        public string Identificacion
        {
            get { return _identificacion; }
            set
            {
                // String != compares contents ordinally and case-sensitively. "abc" to "ABC"
                // counts as a change, and so does null to "", because null is not equal to an
                // empty string.
                if (_identificacion != value)
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
        private string _identificacion;
    
        [DataMember()]
        public string DVCliente
        {
            get { return _dVCliente; }
            set
            {
                if (_dVCliente != value)
                {
                    _dVCliente = value;
                    OnPropertyChanged("DVCliente");
                }
            }
        }
        private string _dVCliente;
    
        [DataMember()]
        public Nullable<int> IdCiudad
        {
            get { return _idCiudad; }
            set
            {
                // Nullable comparison is lifted. null to null is no change, null to 3 or 3 to null
                // is a change, and 3 to 3 is not.
                if (_idCiudad != value)
                {
                    _idCiudad = value;
                    OnPropertyChanged("IdCiudad");
                }
            }
        }
        private Nullable<int> _idCiudad;
    
        [DataMember()]
        public string CodigoInterno
        {
            get { return _codigoInterno; }
            set
            {
                if (_codigoInterno != value)
                {
                    _codigoInterno = value;
                    OnPropertyChanged("CodigoInterno");
                }
            }
        }
        private string _codigoInterno;
    
        [DataMember()]
        public string Nombre1
        {
            get { return _nombre1; }
            set
            {
                if (_nombre1 != value)
                {
                    _nombre1 = value;
                    OnPropertyChanged("Nombre1");
                }
            }
        }
        private string _nombre1;
    
        [DataMember()]
        public string Nombre2
        {
            get { return _nombre2; }
            set
            {
                if (_nombre2 != value)
                {
                    _nombre2 = value;
                    OnPropertyChanged("Nombre2");
                }
            }
        }
        private string _nombre2;
    
        [DataMember()]
        public string Apellido1
        {
            get { return _apellido1; }
            set
            {
                if (_apellido1 != value)
                {
                    _apellido1 = value;
                    OnPropertyChanged("Apellido1");
                }
            }
        }
        private string _apellido1;
    
        [DataMember()]
        public string Apellido2
        {
            get { return _apellido2; }
            set
            {
                if (_apellido2 != value)
                {
                    _apellido2 = value;
                    OnPropertyChanged("Apellido2");
                }
            }
        }
        private string _apellido2;
    
        [DataMember()]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                // A bool field starts false, so on a fresh object assigning false is no change and
                // raises nothing, while assigning true stores it and notifies.
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged("EsActivo");
                }
            }
        }
        private bool _esActivo;
    
        [DataMember()]
        public string Nota
        {
            get { return _nota; }
            set
            {
                if (_nota != value)
                {
                    _nota = value;
                    OnPropertyChanged("Nota");
                }
            }
        }
        private string _nota;
    
        [DataMember()]
        public Nullable<int> IdTipoRegimen
        {
            get { return _idTipoRegimen; }
            set
            {
                if (_idTipoRegimen != value)
                {
                    _idTipoRegimen = value;
                    OnPropertyChanged("IdTipoRegimen");
                }
            }
        }
        private Nullable<int> _idTipoRegimen;
    
        [DataMember()]
        public Nullable<decimal> TarifaIca
        {
            get { return _tarifaIca; }
            set
            {
                // Decimal equality is numeric and ignores scale. Assigning 1.50m while 1.5m is
                // held counts as no change: the field keeps 1.5 with its original scale, and no
                // notification is raised.
                if (_tarifaIca != value)
                {
                    _tarifaIca = value;
                    OnPropertyChanged("TarifaIca");
                }
            }
        }
        private Nullable<decimal> _tarifaIca;
    
        [DataMember()]
        public bool EsReteICA
        {
            get { return _esReteICA; }
            set
            {
                if (_esReteICA != value)
                {
                    _esReteICA = value;
                    OnPropertyChanged("EsReteICA");
                }
            }
        }
        private bool _esReteICA;
    
        [DataMember()]
        public Nullable<int> IdCliVendedor
        {
            get { return _idCliVendedor; }
            set
            {
                if (_idCliVendedor != value)
                {
                    _idCliVendedor = value;
                    OnPropertyChanged("IdCliVendedor");
                }
            }
        }
        private Nullable<int> _idCliVendedor;
    
        [DataMember()]
        public Nullable<int> IdAgrup1
        {
            get { return _idAgrup1; }
            set
            {
                if (_idAgrup1 != value)
                {
                    _idAgrup1 = value;
                    OnPropertyChanged("IdAgrup1");
                }
            }
        }
        private Nullable<int> _idAgrup1;
    
        [DataMember()]
        public Nullable<int> IdAgrup2
        {
            get { return _idAgrup2; }
            set
            {
                if (_idAgrup2 != value)
                {
                    _idAgrup2 = value;
                    OnPropertyChanged("IdAgrup2");
                }
            }
        }
        private Nullable<int> _idAgrup2;
    
        [DataMember()]
        public Nullable<int> IdAgrup3
        {
            get { return _idAgrup3; }
            set
            {
                if (_idAgrup3 != value)
                {
                    _idAgrup3 = value;
                    OnPropertyChanged("IdAgrup3");
                }
            }
        }
        private Nullable<int> _idAgrup3;
    
        [DataMember()]
        public Nullable<int> IdZona1
        {
            get { return _idZona1; }
            set
            {
                if (_idZona1 != value)
                {
                    _idZona1 = value;
                    OnPropertyChanged("IdZona1");
                }
            }
        }
        private Nullable<int> _idZona1;
    
        [DataMember()]
        public Nullable<int> IdZona2
        {
            get { return _idZona2; }
            set
            {
                if (_idZona2 != value)
                {
                    _idZona2 = value;
                    OnPropertyChanged("IdZona2");
                }
            }
        }
        private Nullable<int> _idZona2;
    
        [DataMember()]
        public Nullable<int> IdZona3
        {
            get { return _idZona3; }
            set
            {
                if (_idZona3 != value)
                {
                    _idZona3 = value;
                    OnPropertyChanged("IdZona3");
                }
            }
        }
        private Nullable<int> _idZona3;
    
        /// <summary>
        /// This flag and CupoCreditoPlazo and CupoCreditoValor are set independently. No setter
        /// here checks or clears the others, so a record can hold a plazo and a valor while this
        /// flag is false.
        /// </summary>
        [DataMember()]
        public bool CupoCreditoTiene
        {
            get { return _cupoCreditoTiene; }
            set
            {
                if (_cupoCreditoTiene != value)
                {
                    _cupoCreditoTiene = value;
                    OnPropertyChanged("CupoCreditoTiene");
                }
            }
        }
        private bool _cupoCreditoTiene;
    
        [DataMember()]
        public Nullable<int> CupoCreditoPlazo
        {
            get { return _cupoCreditoPlazo; }
            set
            {
                if (_cupoCreditoPlazo != value)
                {
                    _cupoCreditoPlazo = value;
                    OnPropertyChanged("CupoCreditoPlazo");
                }
            }
        }
        private Nullable<int> _cupoCreditoPlazo;
    
        [DataMember()]
        public Nullable<decimal> CupoCreditoValor
        {
            get { return _cupoCreditoValor; }
            set
            {
                if (_cupoCreditoValor != value)
                {
                    _cupoCreditoValor = value;
                    OnPropertyChanged("CupoCreditoValor");
                }
            }
        }
        private Nullable<decimal> _cupoCreditoValor;
    
        [DataMember()]
        public Nullable<int> IdLista
        {
            get { return _idLista; }
            set
            {
                if (_idLista != value)
                {
                    _idLista = value;
                    OnPropertyChanged("IdLista");
                }
            }
        }
        private Nullable<int> _idLista;
    
        [DataMember()]
        public Nullable<bool> ComisionTiene
        {
            get { return _comisionTiene; }
            set
            {
                // Nullable<bool> has three values. Moving between null, true and false in any
                // direction is a change; null to null is not.
                if (_comisionTiene != value)
                {
                    _comisionTiene = value;
                    OnPropertyChanged("ComisionTiene");
                }
            }
        }
        private Nullable<bool> _comisionTiene;
    
        [DataMember()]
        public bool EsImptoNal
        {
            get { return _esImptoNal; }
            set
            {
                if (_esImptoNal != value)
                {
                    _esImptoNal = value;
                    OnPropertyChanged("EsImptoNal");
                }
            }
        }
        private bool _esImptoNal;
    
        [DataMember()]
        public bool EsImptoLoc
        {
            get { return _esImptoLoc; }
            set
            {
                if (_esImptoLoc != value)
                {
                    _esImptoLoc = value;
                    OnPropertyChanged("EsImptoLoc");
                }
            }
        }
        private bool _esImptoLoc;
    
        [DataMember()]
        public bool EsEspecial
        {
            get { return _esEspecial; }
            set
            {
                if (_esEspecial != value)
                {
                    _esEspecial = value;
                    OnPropertyChanged("EsEspecial");
                }
            }
        }
        private bool _esEspecial;
    
        [DataMember()]
        public bool EsAutoRetenedor
        {
            get { return _esAutoRetenedor; }
            set
            {
                if (_esAutoRetenedor != value)
                {
                    _esAutoRetenedor = value;
                    OnPropertyChanged("EsAutoRetenedor");
                }
            }
        }
        private bool _esAutoRetenedor;
    
        [DataMember()]
        public Nullable<int> IdPais
        {
            get { return _idPais; }
            set
            {
                if (_idPais != value)
                {
                    _idPais = value;
                    OnPropertyChanged("IdPais");
                }
            }
        }
        private Nullable<int> _idPais;
    
        [DataMember()]
        public int IdEstablec
        {
            get { return _idEstablec; }
            set
            {
                // Non-nullable, so an unassigned object holds 0 rather than null. Unlike the
                // nullable ids, this member cannot express "no value".
                if (_idEstablec != value)
                {
                    _idEstablec = value;
                    OnPropertyChanged("IdEstablec");
                }
            }
        }
        private int _idEstablec;
    
        [DataMember()]
        public bool Sist_EsProcesado
        {
            get { return _sist_EsProcesado; }
            set
            {
                if (_sist_EsProcesado != value)
                {
                    _sist_EsProcesado = value;
                    OnPropertyChanged("Sist_EsProcesado");
                }
            }
        }
        private bool _sist_EsProcesado;
    
        [DataMember()]
        public int Sist_TipoOperacion
        {
            get { return _sist_TipoOperacion; }
            set
            {
                if (_sist_TipoOperacion != value)
                {
                    _sist_TipoOperacion = value;
                    OnPropertyChanged("Sist_TipoOperacion");
                }
            }
        }
        private int _sist_TipoOperacion;
    
        [DataMember()]
        public int Sist_IdUsuario
        {
            get { return _sist_IdUsuario; }
            set
            {
                if (_sist_IdUsuario != value)
                {
                    _sist_IdUsuario = value;
                    OnPropertyChanged("Sist_IdUsuario");
                }
            }
        }
        private int _sist_IdUsuario;
    
        [DataMember()]
        public string Sist_NomUsuario
        {
            get { return _sist_NomUsuario; }
            set
            {
                if (_sist_NomUsuario != value)
                {
                    _sist_NomUsuario = value;
                    OnPropertyChanged("Sist_NomUsuario");
                }
            }
        }
        private string _sist_NomUsuario;
    
        [DataMember()]
        public System.DateTime Sist_Fecha
        {
            get { return _sist_Fecha; }
            set
            {
                // DateTime inequality compares ticks only. Two values with the same clock time but
                // different Kind (Utc versus Local) are treated as equal, so the later assignment
                // is dropped and the earlier Kind stays in place.
                if (_sist_Fecha != value)
                {
                    _sist_Fecha = value;
                    OnPropertyChanged("Sist_Fecha");
                }
            }
        }
        private System.DateTime _sist_Fecha;
    
        /// <summary>
        /// The AdNom* string properties follow the same change rules as the other strings. Nothing
        /// in this class ties them to the matching Id* values: setting IdCiudad leaves AdNomCiudad
        /// as it was, and each needs its own assignment.
        /// </summary>
        [DataMember()]
        public string AdNomTipoIdent
        {
            get { return _adNomTipoIdent; }
            set
            {
                if (_adNomTipoIdent != value)
                {
                    _adNomTipoIdent = value;
                    OnPropertyChanged("AdNomTipoIdent");
                }
            }
        }
        private string _adNomTipoIdent;
    
        [DataMember()]
        public string AdNomCiudad
        {
            get { return _adNomCiudad; }
            set
            {
                if (_adNomCiudad != value)
                {
                    _adNomCiudad = value;
                    OnPropertyChanged("AdNomCiudad");
                }
            }
        }
        private string _adNomCiudad;
    
        [DataMember()]
        public string AdNomTipoRegimen
        {
            get { return _adNomTipoRegimen; }
            set
            {
                if (_adNomTipoRegimen != value)
                {
                    _adNomTipoRegimen = value;
                    OnPropertyChanged("AdNomTipoRegimen");
                }
            }
        }
        private string _adNomTipoRegimen;
    
        [DataMember()]
        public string AdNomVendedor
        {
            get { return _adNomVendedor; }
            set
            {
                if (_adNomVendedor != value)
                {
                    _adNomVendedor = value;
                    OnPropertyChanged("AdNomVendedor");
                }
            }
        }
        private string _adNomVendedor;
    
        [DataMember()]
        public string AdNomAgrup1
        {
            get { return _adNomAgrup1; }
            set
            {
                if (_adNomAgrup1 != value)
                {
                    _adNomAgrup1 = value;
                    OnPropertyChanged("AdNomAgrup1");
                }
            }
        }
        private string _adNomAgrup1;
    
        [DataMember()]
        public string AdNomAgrup2
        {
            get { return _adNomAgrup2; }
            set
            {
                if (_adNomAgrup2 != value)
                {
                    _adNomAgrup2 = value;
                    OnPropertyChanged("AdNomAgrup2");
                }
            }
        }
        private string _adNomAgrup2;
    
        [DataMember()]
        public string AdNomAgrup3
        {
            get { return _adNomAgrup3; }
            set
            {
                if (_adNomAgrup3 != value)
                {
                    _adNomAgrup3 = value;
                    OnPropertyChanged("AdNomAgrup3");
                }
            }
        }
        private string _adNomAgrup3;
    
        [DataMember()]
        public string AdNomZona1
        {
            get { return _adNomZona1; }
            set
            {
                if (_adNomZona1 != value)
                {
                    _adNomZona1 = value;
                    OnPropertyChanged("AdNomZona1");
                }
            }
        }
        private string _adNomZona1;
    
        [DataMember()]
        public string AdNomZona2
        {
            get { return _adNomZona2; }
            set
            {
                if (_adNomZona2 != value)
                {
                    _adNomZona2 = value;
                    OnPropertyChanged("AdNomZona2");
                }
            }
        }
        private string _adNomZona2;
    
        [DataMember()]
        public string AdNomZona3
        {
            get { return _adNomZona3; }
            set
            {
                if (_adNomZona3 != value)
                {
                    _adNomZona3 = value;
                    OnPropertyChanged("AdNomZona3");
                }
            }
        }
        private string _adNomZona3;
    
        [DataMember()]
        public string AdNomLista
        {
            get { return _adNomLista; }
            set
            {
                if (_adNomLista != value)
                {
                    _adNomLista = value;
                    OnPropertyChanged("AdNomLista");
                }
            }
        }
        private string _adNomLista;
    
        [DataMember()]
        public string AdNomPais
        {
            get { return _adNomPais; }
            set
            {
                if (_adNomPais != value)
                {
                    _adNomPais = value;
                    OnPropertyChanged("AdNomPais");
                }
            }
        }
        private string _adNomPais;
    
        [DataMember()]
        public Nullable<int> IdActividad
        {
            get { return _idActividad; }
            set
            {
                if (_idActividad != value)
                {
                    _idActividad = value;
                    // From here on the setters call OnPropertyChanged with no argument.
                    // CallerMemberName fills in the enclosing property's name, here "IdActividad",
                    // so the event name follows a rename automatically; the string literals in the
                    // setters above must be edited by hand.
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _idActividad;
    
        [DataMember()]
        public bool EsCree
        {
            get { return _esCree; }
            set
            {
                if (_esCree != value)
                {
                    _esCree = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _esCree;
    
        [DataMember()]
        public Nullable<int> IdCuentaCree
        {
            get { return _idCuentaCree; }
            set
            {
                if (_idCuentaCree != value)
                {
                    _idCuentaCree = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _idCuentaCree;
    
        [DataMember()]
        public Nullable<int> IdRiesgo
        {
            get { return _idRiesgo; }
            set
            {
                if (_idRiesgo != value)
                {
                    _idRiesgo = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _idRiesgo;
    
        [DataMember()]
        public Nullable<System.DateTime> FechaCreacion
        {
            get { return _fechaCreacion; }
            set
            {
                // Lifted DateTime comparison: null versus a date is a change, and two dates are
                // compared by ticks only, so a change of Kind alone is ignored.
                if (_fechaCreacion != value)
                {
                    _fechaCreacion = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<System.DateTime> _fechaCreacion;
    
        [DataMember()]
        public Nullable<System.DateTime> FechaUltModificacion
        {
            get { return _fechaUltModificacion; }
            set
            {
                if (_fechaUltModificacion != value)
                {
                    _fechaUltModificacion = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<System.DateTime> _fechaUltModificacion;
    
        [DataMember()]
        public string AdNomActividad
        {
            get { return _adNomActividad; }
            set
            {
                if (_adNomActividad != value)
                {
                    _adNomActividad = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _adNomActividad;
    
        [DataMember()]
        public string AdNomCuentaCree
        {
            get { return _adNomCuentaCree; }
            set
            {
                if (_adNomCuentaCree != value)
                {
                    _adNomCuentaCree = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _adNomCuentaCree;
    
        [DataMember()]
        public string AdNomRiesgo
        {
            get { return _adNomRiesgo; }
            set
            {
                if (_adNomRiesgo != value)
                {
                    _adNomRiesgo = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _adNomRiesgo;
    
        [DataMember()]
        public Nullable<int> IdMetodoMora
        {
            get { return _idMetodoMora; }
            set
            {
                if (_idMetodoMora != value)
                {
                    _idMetodoMora = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _idMetodoMora;
    
        [DataMember()]
        public Nullable<decimal> TasaMoraParteSuperior
        {
            get { return _tasaMoraParteSuperior; }
            set
            {
                // Uses the same scale-insensitive decimal equality as TarifaIca. Nothing here
                // relates this rate to TasaMoraParteInferior, so no order between the two is kept
                // by this class.
                if (_tasaMoraParteSuperior != value)
                {
                    _tasaMoraParteSuperior = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<decimal> _tasaMoraParteSuperior;
    
        [DataMember()]
        public Nullable<decimal> TasaMoraParteInferior
        {
            get { return _tasaMoraParteInferior; }
            set
            {
                if (_tasaMoraParteInferior != value)
                {
                    _tasaMoraParteInferior = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<decimal> _tasaMoraParteInferior;
    
        [DataMember()]
        public Nullable<System.DateTime> FechaIngreso
        {
            get { return _fechaIngreso; }
            set
            {
                if (_fechaIngreso != value)
                {
                    _fechaIngreso = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<System.DateTime> _fechaIngreso;
    
        [DataMember()]
        public bool EsExentoIVA
        {
            get { return _esExentoIVA; }
            set
            {
                if (_esExentoIVA != value)
                {
                    _esExentoIVA = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _esExentoIVA;
    
        [DataMember()]
        public bool PlazoTiene
        {
            get { return _plazoTiene; }
            set
            {
                if (_plazoTiene != value)
                {
                    _plazoTiene = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _plazoTiene;
    
        [DataMember()]
        public bool InvCupoTiene
        {
            get { return _invCupoTiene; }
            set
            {
                if (_invCupoTiene != value)
                {
                    _invCupoTiene = value;
                    // The last primitive member. Like all the setters above, it changes tracker
                    // state only by way of OnPropertyChanged.
                    OnPropertyChanged();
                }
            }
        }
        private bool _invCupoTiene;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Backing field for ChangeTracker. It starts null and is filled on the first read of the
        /// property, not in a constructor.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Serialized with the record, so the tracked state crosses the wire with the values. The
        /// getter creates a fresh ObjectChangeTracker whenever the field is null, so reading the
        /// property never yields null, even right after the setter was given null.
        /// </summary>
        [DataMember()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            // Replaces the tracker as given, copying nothing from the previous one. It raises no
            // PropertyChanged and does not go through OnPropertyChanged, so the new tracker's
            // state is not touched.
            set { _changeTracker = value;}
        }
        #endregion

        #region INotifyPropertyChanged Members
    
        /// <summary>
        /// Explicit interface implementation: the class has no public PropertyChanged member, so
        /// subscribers attach through an INotifyPropertyChanged reference. Add and remove forward
        /// to the private _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Private backing event holding the combined delegate list. It is null while nobody is
        /// subscribed.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Every primitive setter calls this only after the stored value has actually changed.
        /// Tracking state is updated before subscribers are notified, so a PropertyChanged handler
        /// that reads ChangeTracker.State already sees the updated state.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are kept as they are; any other state, Modified included, is set
            // to Modified. Editing Nombre1 on an Added record leaves it Added, while the same edit
            // in any other state leaves it Modified. Reading ChangeTracker here also creates the
            // tracker if none exists yet.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
                ChangeTracker.State = EntityStateLocal.Modified;
            // The delegate is copied to a local before the null check. A subscriber removed on
            // another thread between the check and the call then cannot cause a null invocation.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                // The sender is this record, and the argument carries the name passed in, either a
                // literal or the CallerMemberName value.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        #endregion

        #region Methods
        /// <summary>
        /// Set true for the span of deserialization by the two callbacks below. The setter is
        /// private, so only this class changes it, while derived classes can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// DataContractSerializer calls this before it fills the object's data members, so the flag
        /// is already true while restored values are assigned.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Runs after the serializer has filled all data members, including ChangeTracker. Reading
        /// ChangeTracker here creates a new tracker if the stream carried none, so tracking is
        /// always enabled on a non-null tracker.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared and tracking enabled only here, after the last member has been
            // set, so every value restored from the stream is already in place when tracking is
            // switched on.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    }
}
