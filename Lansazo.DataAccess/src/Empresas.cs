/*
 * Holds one company record as a serializable entity that records its own edits and keeps both ends
 * of each relationship in step. Every scalar setter writes its backing field only when the value
 * differs and then calls OnPropertyChanged, which updates ChangeTracker and raises
 * PropertyChanged; setters for foreign keys also drop a loaded related object whose key no longer
 * matches. Reference setters store the new object, then pass the old one to a Fixup method that
 * moves this record between the related objects' back collections and copies the related key into
 * the paired key property. Collection properties are created on first read and hooked so that
 * adding or removing items sets or clears each item's Empresas reference. While the serializer
 * fills the object, IsDeserializing switches this wiring off until OnDeserializedMethod turns it
 * back on and enables change tracking.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    [DataContract(IsReference = true)]
    public partial class Empresas : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Record key. Nothing in this class copies it into related objects: the collection
        /// handlers further down only set each child's Empresas reference. Changing it therefore
        /// only marks the record Modified and raises PropertyChanged.
        /// </summary>
        [DataMember]
        public int IdEmpresa
        {
            get { return _idEmpresa; }
            set
            {
                // The equality test means assigning the number already held calls nothing, so
                // reloading an unchanged value leaves ChangeTracker.State as it was and raises no
                // event.
                if (_idEmpresa != value)
                {
                    _idEmpresa = value;
                    OnPropertyChanged();
                }
            }
        }
        private int _idEmpresa;

        [DataMember]
        public string EmpresaNombre
        {
            get { return _empresaNombre; }
            set
            {
                // String != compares contents ordinally. An equal string from another source is
                // not a change, but null and an empty string count as different values and do
                // notify.
                if (_empresaNombre != value)
                {
                    _empresaNombre = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaNombre;

        [DataMember]
        public string EmpresaCodigo
        {
            get { return _empresaCodigo; }
            set
            {
                // Same compare-then-notify pattern as the other strings; a change of case alone,
                // such as from lower to upper, counts as a change because the comparison is
                // ordinal.
                if (_empresaCodigo != value)
                {
                    _empresaCodigo = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaCodigo;

        [DataMember]
        public byte[] EmpresaFoto
        {
            get { return _empresaFoto; }
            set
            {
                // For arrays != compares references, not bytes. A freshly loaded array with
                // identical content still runs OnPropertyChanged and marks the record Modified,
                // while writing into the existing array in place calls no setter and is not seen.
                if (_empresaFoto != value)
                {
                    _empresaFoto = value;
                    OnPropertyChanged();
                }
            }
        }
        private byte[] _empresaFoto;

        [DataMember]
        public string EmpresaNombre1
        {
            get { return _empresaNombre1; }
            set
            {
                // Plain string member with no related object. The numbered name fields here and
                // below are independent: setting one never touches another.
                if (_empresaNombre1 != value)
                {
                    _empresaNombre1 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaNombre1;

        [DataMember]
        public string EmpresaNombre2
        {
            get { return _empresaNombre2; }
            set
            {
                if (_empresaNombre2 != value)
                {
                    _empresaNombre2 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaNombre2;

        [DataMember]
        public string EmpresaApellido1
        {
            get { return _empresaApellido1; }
            set
            {
                if (_empresaApellido1 != value)
                {
                    _empresaApellido1 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaApellido1;

        [DataMember]
        public string EmpresaApellido2
        {
            get { return _empresaApellido2; }
            set
            {
                if (_empresaApellido2 != value)
                {
                    _empresaApellido2 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaApellido2;

        [DataMember]
        public string EmpresaNomImptos
        {
            get { return _empresaNomImptos; }
            set
            {
                if (_empresaNomImptos != value)
                {
                    _empresaNomImptos = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaNomImptos;

        [DataMember]
        public string EmpresaNit
        {
            // Kept as a string, so leading zeros and separators survive exactly as entered; no
            // format check is made before storing.
            get { return _empresaNit; }
            set
            {
                if (_empresaNit != value)
                {
                    _empresaNit = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaNit;

        [DataMember]
        public string EmpresaDV
        {
            // Stored as a string, while ContadorDV, RepLegalDV and RevisorFiscalDV further down
            // are nullable integers, so the same value may be compared as text here and as a
            // number there.
            get { return _empresaDV; }
            set
            {
                if (_empresaDV != value)
                {
                    _empresaDV = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaDV;

        [DataMember]
        public string EmpresaDireccion
        {
            get { return _empresaDireccion; }
            set
            {
                if (_empresaDireccion != value)
                {
                    _empresaDireccion = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaDireccion;

        [DataMember]
        public string EmpNumEstablec
        {
            get { return _empNumEstablec; }
            set
            {
                // Independent string member; nothing in this class reads it, so its content is
                // whatever the caller or the stream supplies.
                if (_empNumEstablec != value)
                {
                    _empNumEstablec = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empNumEstablec;

        [DataMember]
        public string EmpresaTelefono
        {
            get { return _empresaTelefono; }
            set
            {
                if (_empresaTelefono != value)
                {
                    _empresaTelefono = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaTelefono;

        [DataMember]
        public Nullable<int> EmpresaIdActivEconPrinc
        {
            get { return _empresaIdActivEconPrinc; }
            set
            {
                if (_empresaIdActivEconPrinc != value)
                {
                    // Keeps this key and the Empresas_ActividadesEcon reference consistent by
                    // dropping a loaded object whose IdActividad differs. This is skipped while
                    // deserializing, so both values read from the stream are kept as read even if
                    // they do not yet agree.
                    if (!IsDeserializing)
                    {
                        // Example: the reference holds IdActividad 4 and value is 6, so the
                        // reference is set to null. FixupEmpresas_ActividadesEcon then removes
                        // this record from that object's Empresas collection and, with skipKeys
                        // false, sets this property to null in a nested call. When control
                        // returns, the assignment below stores 6, so the record ends with key 6,
                        // no reference, and two PropertyChanged events for this key. A null value
                        // compared with a non-null key counts as different, so clearing the key
                        // also drops the reference.
                        if (Empresas_ActividadesEcon != null && Empresas_ActividadesEcon.IdActividad != value)
                        {
                            Empresas_ActividadesEcon = null;
                        }
                    }
                    // The field is written after the reference check, so the nested null written
                    // by the fixup is overwritten by the value the caller asked for.
                    _empresaIdActivEconPrinc = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _empresaIdActivEconPrinc;

        [DataMember]
        public Nullable<int> EmpresaIdActivEconSec1
        {
            get { return _empresaIdActivEconSec1; }
            set
            {
                if (_empresaIdActivEconSec1 != value)
                {
                    // Pairs with Empresas_ActividadesEcon1, whose fixup adds this record to the
                    // related object's Empresas1 collection. The main key pairs with Empresas and
                    // the other numbered keys with Empresas2 and Empresas3.
                    if (!IsDeserializing)
                    {
                        // When the loaded object's IdActividad already equals the new value, the
                        // reference is kept. This happens, for example, when the fixup itself
                        // copies the key after a reference is assigned.
                        if (Empresas_ActividadesEcon1 != null && Empresas_ActividadesEcon1.IdActividad != value)
                        {
                            Empresas_ActividadesEcon1 = null;
                        }
                    }
                    _empresaIdActivEconSec1 = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _empresaIdActivEconSec1;

        [DataMember]
        public Nullable<int> EmpresaIdActivIEconSec2
        {
            get { return _empresaIdActivIEconSec2; }
            set
            {
                if (_empresaIdActivIEconSec2 != value)
                {
                    // Pairs with Empresas_ActividadesEcon2 and its Empresas2 collection. The
                    // property name has an extra letter ("IEcon"), so the key, reference and fixup
                    // names here do not follow one pattern.
                    if (!IsDeserializing)
                    {
                        // Dropping the reference here runs FixupEmpresas_ActividadesEcon2, which
                        // sets this key to null before the outer assignment below stores the
                        // requested value.
                        if (Empresas_ActividadesEcon2 != null && Empresas_ActividadesEcon2.IdActividad != value)
                        {
                            Empresas_ActividadesEcon2 = null;
                        }
                    }
                    _empresaIdActivIEconSec2 = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _empresaIdActivIEconSec2;

        [DataMember]
        public Nullable<int> EmpresaIdActivIEconSec3
        {
            get { return _empresaIdActivIEconSec3; }
            set
            {
                if (_empresaIdActivIEconSec3 != value)
                {
                    // Pairs with Empresas_ActividadesEcon3 and the related object's Empresas3
                    // collection. One activity object can therefore list this record in several of
                    // its collections if it is used for more than one of the four keys.
                    if (!IsDeserializing)
                    {
                        if (Empresas_ActividadesEcon3 != null && Empresas_ActividadesEcon3.IdActividad != value)
                        {
                            Empresas_ActividadesEcon3 = null;
                        }
                    }
                    _empresaIdActivIEconSec3 = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _empresaIdActivIEconSec3;

        [DataMember]
        public Nullable<int> EmpresaCodAdmin
        {
            get { return _empresaCodAdmin; }
            set
            {
                // Nullable comparison: null equals null, and null differs from any number. On a
                // fresh record the field starts null, so the first numeric assignment always
                // notifies.
                if (_empresaCodAdmin != value)
                {
                    _empresaCodAdmin = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _empresaCodAdmin;

        [DataMember]
        public Nullable<decimal> EmpresaTarifaICa
        {
            get { return _empresaTarifaICa; }
            set
            {
                // Decimal equality ignores trailing zeros: replacing 0.5 with 0.50 is not a
                // change, so the stored value keeps its earlier scale and nothing is raised.
                if (_empresaTarifaICa != value)
                {
                    _empresaTarifaICa = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<decimal> _empresaTarifaICa;

        [DataMember]
        public Nullable<int> EmpresaIdCiudad
        {
            get { return _empresaIdCiudad; }
            set
            {
                // Unlike the keys that have a related object, this one has no reference to clear
                // and is stored as given.
                if (_empresaIdCiudad != value)
                {
                    _empresaIdCiudad = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _empresaIdCiudad;

        [DataMember]
        public Nullable<int> EmpresaIdTipoRegimen
        {
            get { return _empresaIdTipoRegimen; }
            set
            {
                if (_empresaIdTipoRegimen != value)
                {
                    // Pairs with Clientes_TiposRegimen. A loaded object whose IdTipoRegimen
                    // differs is dropped, which removes this record from that object's Empresas
                    // collection through FixupClientes_TiposRegimen.
                    if (!IsDeserializing)
                    {
                        // With a regime object of IdTipoRegimen 2 loaded, assigning 3 drops the
                        // object, the fixup clears this key to null, and the outer assignment then
                        // stores 3.
                        if (Clientes_TiposRegimen != null && Clientes_TiposRegimen.IdTipoRegimen != value)
                        {
                            Clientes_TiposRegimen = null;
                        }
                    }
                    _empresaIdTipoRegimen = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _empresaIdTipoRegimen;

        [DataMember]
        public Nullable<int> EmpresaActividadRenta
        {
            get { return _empresaActividadRenta; }
            set
            {
                // No related reference exists for this key, so nothing here checks it against a
                // loaded object.
                if (_empresaActividadRenta != value)
                {
                    _empresaActividadRenta = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _empresaActividadRenta;

        [DataMember]
        public string EmpresaPagWeb
        {
            get { return _empresaPagWeb; }
            set
            {
                if (_empresaPagWeb != value)
                {
                    _empresaPagWeb = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaPagWeb;

        [DataMember]
        public string EmpresaCorreoElect
        {
            get { return _empresaCorreoElect; }
            set
            {
                if (_empresaCorreoElect != value)
                {
                    _empresaCorreoElect = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaCorreoElect;

        [DataMember]
        public string EmpresaCodDepto
        {
            get { return _empresaCodDepto; }
            set
            {
                if (_empresaCodDepto != value)
                {
                    _empresaCodDepto = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaCodDepto;

        [DataMember]
        public string EmpresaCodMunicipio
        {
            get { return _empresaCodMunicipio; }
            set
            {
                if (_empresaCodMunicipio != value)
                {
                    _empresaCodMunicipio = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaCodMunicipio;

        [DataMember]
        public bool EsExentoIVA
        {
            get { return _esExentoIVA; }
            set
            {
                // Booleans start false. Assigning false to a new record raises nothing and leaves
                // ChangeTracker.State untouched; only a true value counts as the first change.
                if (_esExentoIVA != value)
                {
                    _esExentoIVA = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _esExentoIVA;

        [DataMember]
        public bool EsActivo
        {
            get { return _esActivo; }
            set
            {
                if (_esActivo != value)
                {
                    _esActivo = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _esActivo;

        [DataMember]
        public string Actividad
        {
            get { return _actividad; }
            set
            {
                // Free-text member with no related object; the numeric activity keys above do not
                // read or update it.
                if (_actividad != value)
                {
                    _actividad = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _actividad;

        [DataMember]
        public string ContadorNombre1
        {
            get { return _contadorNombre1; }
            set
            {
                if (_contadorNombre1 != value)
                {
                    _contadorNombre1 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _contadorNombre1;

        [DataMember]
        public string ContadorNombre2
        {
            get { return _contadorNombre2; }
            set
            {
                if (_contadorNombre2 != value)
                {
                    _contadorNombre2 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _contadorNombre2;

        [DataMember]
        public string ContadorApellidos1
        {
            get { return _contadorApellidos1; }
            set
            {
                if (_contadorApellidos1 != value)
                {
                    _contadorApellidos1 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _contadorApellidos1;

        [DataMember]
        public string ContadorApellido2
        {
            get { return _contadorApellido2; }
            set
            {
                if (_contadorApellido2 != value)
                {
                    _contadorApellido2 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _contadorApellido2;

        [DataMember]
        public string ContadorIdentificacion
        {
            get { return _contadorIdentificacion; }
            set
            {
                if (_contadorIdentificacion != value)
                {
                    _contadorIdentificacion = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _contadorIdentificacion;

        [DataMember]
        public Nullable<int> ContadorIdTipoIdent
        {
            get { return _contadorIdTipoIdent; }
            set
            {
                // This key, not RevisorFiscalIdTipoIdent, is the one FixupClientes_TiposIdent
                // writes when a Clientes_TiposIdent reference is assigned.
                if (_contadorIdTipoIdent != value)
                {
                    // Skipped while deserializing. Otherwise a loaded Clientes_TiposIdent whose
                    // IdTipoIdent differs is dropped, and its fixup removes this record from that
                    // object's Empresas collection.
                    if (!IsDeserializing)
                    {
                        if (Clientes_TiposIdent != null && Clientes_TiposIdent.IdTipoIdent != value)
                        {
                            Clientes_TiposIdent = null;
                        }
                    }
                    _contadorIdTipoIdent = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _contadorIdTipoIdent;

        [DataMember]
        public Nullable<int> ContadorDV
        {
            get { return _contadorDV; }
            set
            {
                // Stored as a nullable number, so a value with leading zeros keeps only its
                // numeric value. Null and 0 are distinct, and switching between them notifies.
                if (_contadorDV != value)
                {
                    _contadorDV = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _contadorDV;

        [DataMember]
        public string ContadorTarjeta
        {
            get { return _contadorTarjeta; }
            set
            {
                if (_contadorTarjeta != value)
                {
                    _contadorTarjeta = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _contadorTarjeta;

        [DataMember]
        public string RepLegalNombre1
        {
            get { return _repLegalNombre1; }
            set
            {
                if (_repLegalNombre1 != value)
                {
                    _repLegalNombre1 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _repLegalNombre1;

        [DataMember]
        public string RepLegalNombre2
        {
            get { return _repLegalNombre2; }
            set
            {
                if (_repLegalNombre2 != value)
                {
                    _repLegalNombre2 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _repLegalNombre2;

        [DataMember]
        public string RepLegalApellido1
        {
            get { return _repLegalApellido1; }
            set
            {
                if (_repLegalApellido1 != value)
                {
                    _repLegalApellido1 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _repLegalApellido1;

        [DataMember]
        public string RepLegalApellido2
        {
            get { return _repLegalApellido2; }
            set
            {
                if (_repLegalApellido2 != value)
                {
                    _repLegalApellido2 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _repLegalApellido2;

        [DataMember]
        public string RepLegalIdentificacion
        {
            get { return _repLegalIdentificacion; }
            set
            {
                if (_repLegalIdentificacion != value)
                {
                    _repLegalIdentificacion = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _repLegalIdentificacion;

        [DataMember]
        public Nullable<int> RepLegalDV
        {
            get { return _repLegalDV; }
            set
            {
                // Nullable integer with the same semantics as ContadorDV: null to 0 is a change,
                // and equal numbers are not.
                if (_repLegalDV != value)
                {
                    _repLegalDV = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _repLegalDV;

        [DataMember]
        public string Municipio
        {
            get { return _municipio; }
            set
            {
                // Free-text member; EmpresaCodMunicipio and EmpresaIdCiudad above are stored
                // independently and are not synchronized with it.
                if (_municipio != value)
                {
                    _municipio = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _municipio;

        [DataMember]
        public bool FirmaImpuestos
        {
            get { return _firmaImpuestos; }
            set
            {
                if (_firmaImpuestos != value)
                {
                    _firmaImpuestos = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _firmaImpuestos;

        [DataMember]
        public bool ClaseAportante
        {
            get { return _claseAportante; }
            set
            {
                // Boolean flag with the usual rule: only a real flip from its current value calls
                // OnPropertyChanged.
                if (_claseAportante != value)
                {
                    _claseAportante = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _claseAportante;

        [DataMember]
        public bool EsNoHaceRete
        {
            get { return _esNoHaceRete; }
            set
            {
                if (_esNoHaceRete != value)
                {
                    _esNoHaceRete = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _esNoHaceRete;

        [DataMember]
        public string EmpresaResolucion
        {
            get { return _empresaResolucion; }
            set
            {
                if (_empresaResolucion != value)
                {
                    _empresaResolucion = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _empresaResolucion;

        [DataMember]
        public bool EmpresaEsNoImptoConsumo
        {
            get { return _empresaEsNoImptoConsumo; }
            set
            {
                if (_empresaEsNoImptoConsumo != value)
                {
                    _empresaEsNoImptoConsumo = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _empresaEsNoImptoConsumo;

        [DataMember]
        public bool EsExoneradoAportes
        {
            get { return _esExoneradoAportes; }
            set
            {
                if (_esExoneradoAportes != value)
                {
                    _esExoneradoAportes = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _esExoneradoAportes;

        [DataMember]
        public string RevisorFiscalNombre1
        {
            get { return _revisorFiscalNombre1; }
            set
            {
                if (_revisorFiscalNombre1 != value)
                {
                    _revisorFiscalNombre1 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _revisorFiscalNombre1;

        [DataMember]
        public string RevisorFiscalNombre2
        {
            get { return _revisorFiscalNombre2; }
            set
            {
                if (_revisorFiscalNombre2 != value)
                {
                    _revisorFiscalNombre2 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _revisorFiscalNombre2;

        [DataMember]
        public string RevisorFiscalApellido1
        {
            get { return _revisorFiscalApellido1; }
            set
            {
                if (_revisorFiscalApellido1 != value)
                {
                    _revisorFiscalApellido1 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _revisorFiscalApellido1;

        [DataMember]
        public string RevisorFiscalApellido2
        {
            get { return _revisorFiscalApellido2; }
            set
            {
                if (_revisorFiscalApellido2 != value)
                {
                    _revisorFiscalApellido2 = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _revisorFiscalApellido2;

        [DataMember]
        public string RevisorFiscalIdentificacion
        {
            get { return _revisorFiscalIdentificacion; }
            set
            {
                if (_revisorFiscalIdentificacion != value)
                {
                    _revisorFiscalIdentificacion = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _revisorFiscalIdentificacion;

        [DataMember]
        public Nullable<int> RevisorFiscalIdTipoIdent
        {
            get { return _revisorFiscalIdTipoIdent; }
            set
            {
                // No reference property is paired with this key, so unlike ContadorIdTipoIdent it
                // is never cleared or copied by a fixup.
                if (_revisorFiscalIdTipoIdent != value)
                {
                    _revisorFiscalIdTipoIdent = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _revisorFiscalIdTipoIdent;

        [DataMember]
        public Nullable<int> RevisorFiscalDV
        {
            get { return _revisorFiscalDV; }
            set
            {
                if (_revisorFiscalDV != value)
                {
                    _revisorFiscalDV = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _revisorFiscalDV;

        [DataMember]
        public string RevisorFiscalTarjeta
        {
            get { return _revisorFiscalTarjeta; }
            set
            {
                if (_revisorFiscalTarjeta != value)
                {
                    _revisorFiscalTarjeta = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _revisorFiscalTarjeta;

        [DataMember]
        public Nullable<int> IdEmpresaCondEsp
        {
            get { return _idEmpresaCondEsp; }
            set
            {
                if (_idEmpresaCondEsp != value)
                {
                    // Pairs with Empresas_CondicionEsp. A loaded object whose IdCondicionEsp
                    // differs is dropped before the new key is stored.
                    if (!IsDeserializing)
                    {
                        // Example: with IdCondicionEsp 1 loaded and value null, the comparison
                        // counts as different, so the reference is dropped and the record leaves
                        // that object's Empresas collection.
                        if (Empresas_CondicionEsp != null && Empresas_CondicionEsp.IdCondicionEsp != value)
                        {
                            Empresas_CondicionEsp = null;
                        }
                    }
                    _idEmpresaCondEsp = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _idEmpresaCondEsp;

        [DataMember]
        public Nullable<int> IdCliente
        {
            get { return _idCliente; }
            set
            {
                if (_idCliente != value)
                {
                    // Pairs with Clientes. A loaded Clientes whose IdCliente differs is dropped
                    // before the new key is stored.
                    if (!IsDeserializing)
                    {
                        // Example: Clientes.IdCliente is 7 and value is 9. Clientes becomes null,
                        // FixupClientes removes this record from the old object's Empresas and
                        // sets IdCliente to null in a nested call, and the assignment below then
                        // stores 9.
                        if (Clientes != null && Clientes.IdCliente != value)
                        {
                            Clientes = null;
                        }
                    }
                    _idCliente = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _idCliente;

        [DataMember]
        public Nullable<int> IdRecursoPred
        {
            get { return _idRecursoPred; }
            set
            {
                if (_idRecursoPred != value)
                {
                    // Pairs with Parametros_Recursos. The related key read here is IdRecurso,
                    // while this property is named IdRecursoPred.
                    if (!IsDeserializing)
                    {
                        if (Parametros_Recursos != null && Parametros_Recursos.IdRecurso != value)
                        {
                            Parametros_Recursos = null;
                        }
                    }
                    _idRecursoPred = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _idRecursoPred;

        /// <summary>
        /// First of four parallel groups, with prefixes Fe, Ne, Se and Rd. Each group has a token,
        /// version, provider key and password, and each group's provider key is tied to its own
        /// FacturacionElectronica_Proveedores reference.
        /// </summary>
        [DataMember]
        public string FeTokenDian
        {
            get { return _feTokenDian; }
            set
            {
                if (_feTokenDian != value)
                {
                    _feTokenDian = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _feTokenDian;

        [DataMember]
        public string NumLocalizacionGlobal
        {
            get { return _numLocalizacionGlobal; }
            set
            {
                if (_numLocalizacionGlobal != value)
                {
                    _numLocalizacionGlobal = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _numLocalizacionGlobal;

        [DataMember]
        public bool EsEnvioProduccionFe
        {
            get { return _esEnvioProduccionFe; }
            set
            {
                if (_esEnvioProduccionFe != value)
                {
                    _esEnvioProduccionFe = value;
                    OnPropertyChanged();
                }
            }
        }
        private bool _esEnvioProduccionFe;

        [DataMember]
        public Nullable<short> FeVersion
        {
            get { return _feVersion; }
            set
            {
                // Nullable short. Assigning 0 to a record that holds null is a change.
                if (_feVersion != value)
                {
                    _feVersion = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<short> _feVersion;

        [DataMember]
        public Nullable<int> FeIdProveedor
        {
            get { return _feIdProveedor; }
            set
            {
                if (_feIdProveedor != value)
                {
                    // Pairs with the unnumbered FacturacionElectronica_Proveedores reference and
                    // its Empresas collection.
                    if (!IsDeserializing)
                    {
                        // A loaded provider whose IdProveedor differs is dropped. Its fixup clears
                        // this key to null, and the assignment below then stores the requested
                        // value.
                        if (FacturacionElectronica_Proveedores != null && FacturacionElectronica_Proveedores.IdProveedor != value)
                        {
                            FacturacionElectronica_Proveedores = null;
                        }
                    }
                    _feIdProveedor = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _feIdProveedor;

        [DataMember]
        public string FeTokenPassword
        {
            get { return _feTokenPassword; }
            set
            {
                if (_feTokenPassword != value)
                {
                    _feTokenPassword = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _feTokenPassword;

        [DataMember]
        public string NeTokenDian
        {
            get { return _neTokenDian; }
            set
            {
                if (_neTokenDian != value)
                {
                    _neTokenDian = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _neTokenDian;

        [DataMember]
        public Nullable<short> NeVersion
        {
            get { return _neVersion; }
            set
            {
                if (_neVersion != value)
                {
                    _neVersion = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<short> _neVersion;

        [DataMember]
        public Nullable<int> NeIdProveedor
        {
            get { return _neIdProveedor; }
            set
            {
                if (_neIdProveedor != value)
                {
                    // Pairs with FacturacionElectronica_Proveedores1 and the provider's Empresas1
                    // collection, so the same provider object can hold this record in several of
                    // its collections.
                    if (!IsDeserializing)
                    {
                        if (FacturacionElectronica_Proveedores1 != null && FacturacionElectronica_Proveedores1.IdProveedor != value)
                        {
                            FacturacionElectronica_Proveedores1 = null;
                        }
                    }
                    _neIdProveedor = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _neIdProveedor;

        [DataMember]
        public string NeTokenPassword
        {
            get { return _neTokenPassword; }
            set
            {
                if (_neTokenPassword != value)
                {
                    _neTokenPassword = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _neTokenPassword;

        [DataMember]
        public string SeTokenDian
        {
            get { return _seTokenDian; }
            set
            {
                if (_seTokenDian != value)
                {
                    _seTokenDian = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _seTokenDian;

        [DataMember]
        public Nullable<short> SeVersion
        {
            get { return _seVersion; }
            set
            {
                if (_seVersion != value)
                {
                    _seVersion = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<short> _seVersion;

        [DataMember]
        public Nullable<int> SeIdProveedor
        {
            get { return _seIdProveedor; }
            set
            {
                if (_seIdProveedor != value)
                {
                    // Pairs with FacturacionElectronica_Proveedores2 and the provider's Empresas2
                    // collection.
                    if (!IsDeserializing)
                    {
                        if (FacturacionElectronica_Proveedores2 != null && FacturacionElectronica_Proveedores2.IdProveedor != value)
                        {
                            FacturacionElectronica_Proveedores2 = null;
                        }
                    }
                    _seIdProveedor = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _seIdProveedor;

        [DataMember]
        public string SeTokenPassword
        {
            get { return _seTokenPassword; }
            set
            {
                if (_seTokenPassword != value)
                {
                    _seTokenPassword = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _seTokenPassword;

        [DataMember]
        public string RdTokenDian
        {
            get { return _rdTokenDian; }
            set
            {
                if (_rdTokenDian != value)
                {
                    _rdTokenDian = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _rdTokenDian;

        [DataMember]
        public Nullable<short> RdVersion
        {
            get { return _rdVersion; }
            set
            {
                if (_rdVersion != value)
                {
                    _rdVersion = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<short> _rdVersion;

        [DataMember]
        public Nullable<int> RdIdProveedor
        {
            get { return _rdIdProveedor; }
            set
            {
                if (_rdIdProveedor != value)
                {
                    // Pairs with FacturacionElectronica_Proveedores21, not a property numbered 3,
                    // and with the provider's Empresas21 collection.
                    if (!IsDeserializing)
                    {
                        // Same drop-then-store sequence as the other provider keys: a mismatched
                        // reference is cleared, its fixup nulls this key, and the outer assignment
                        // restores the requested value.
                        if (FacturacionElectronica_Proveedores21 != null && FacturacionElectronica_Proveedores21.IdProveedor != value)
                        {
                            FacturacionElectronica_Proveedores21 = null;
                        }
                    }
                    _rdIdProveedor = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<int> _rdIdProveedor;

        [DataMember]
        public string RdTokenPassword
        {
            get { return _rdTokenPassword; }
            set
            {
                if (_rdTokenPassword != value)
                {
                    _rdTokenPassword = value;
                    OnPropertyChanged();
                }
            }
        }
        private string _rdTokenPassword;

        [DataMember]
        public Nullable<short> SubActividad
        {
            get { return _subActividad; }
            set
            {
                // Nullable short with no related reference. It is compared and stored
                // independently of the Actividad text and the activity keys.
                if (_subActividad != value)
                {
                    _subActividad = value;
                    OnPropertyChanged();
                }
            }
        }
        private Nullable<short> _subActividad;

        #endregion
        #region Navigation Properties

        [DataMember]
        public Clientes Clientes
        {
            get { return _clientes; }
            set
            {
                // ReferenceEquals rather than Equals, so assigning a different object with the
                // same key still counts as a change and moves this record to the new object's
                // Empresas collection.
                if (!ReferenceEquals(_clientes, value))
                {
                    // The old object has to be captured before the overwrite. FixupClientes reads
                    // the new one through the property and needs the old one to remove this record
                    // from its collection.
                    var previousValue = _clientes;
                    _clientes = value;
                    // The fixup runs before notification. By the time listeners hear about
                    // Clientes, IdCliente has already been updated and has raised its own
                    // PropertyChanged. While deserializing, the fixup returns at once and only
                    // this notification is raised.
                    FixupClientes(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private Clientes _clientes;

        [DataMember]
        public Clientes_TiposIdent Clientes_TiposIdent
        {
            get { return _clientes_TiposIdent; }
            set
            {
                // Same reference pattern. Assigning here also rewrites ContadorIdTipoIdent through
                // FixupClientes_TiposIdent, unless the record is being deserialized.
                if (!ReferenceEquals(_clientes_TiposIdent, value))
                {
                    var previousValue = _clientes_TiposIdent;
                    _clientes_TiposIdent = value;
                    FixupClientes_TiposIdent(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private Clientes_TiposIdent _clientes_TiposIdent;

        [DataMember]
        public Clientes_TiposRegimen Clientes_TiposRegimen
        {
            get { return _clientes_TiposRegimen; }
            set
            {
                // Assigning a regime object copies its IdTipoRegimen into EmpresaIdTipoRegimen.
                // Assigning null clears that key, because the setter never passes skipKeys.
                if (!ReferenceEquals(_clientes_TiposRegimen, value))
                {
                    var previousValue = _clientes_TiposRegimen;
                    _clientes_TiposRegimen = value;
                    FixupClientes_TiposRegimen(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private Clientes_TiposRegimen _clientes_TiposRegimen;

        [DataMember]
        public Empresas_ActividadesEcon Empresas_ActividadesEcon
        {
            get { return _empresas_ActividadesEcon; }
            set
            {
                // Reference for the main activity key. Its fixup uses the related object's
                // Empresas collection and writes EmpresaIdActivEconPrinc.
                if (!ReferenceEquals(_empresas_ActividadesEcon, value))
                {
                    var previousValue = _empresas_ActividadesEcon;
                    _empresas_ActividadesEcon = value;
                    FixupEmpresas_ActividadesEcon(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private Empresas_ActividadesEcon _empresas_ActividadesEcon;

        [DataMember]
        public Empresas_ActividadesEcon Empresas_ActividadesEcon1
        {
            get { return _empresas_ActividadesEcon1; }
            set
            {
                // Reference for the first secondary key. Its fixup uses Empresas1 and writes
                // EmpresaIdActivEconSec1.
                if (!ReferenceEquals(_empresas_ActividadesEcon1, value))
                {
                    var previousValue = _empresas_ActividadesEcon1;
                    _empresas_ActividadesEcon1 = value;
                    FixupEmpresas_ActividadesEcon1(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private Empresas_ActividadesEcon _empresas_ActividadesEcon1;

        [DataMember]
        public Empresas_ActividadesEcon Empresas_ActividadesEcon2
        {
            get { return _empresas_ActividadesEcon2; }
            set
            {
                // Reference for the second secondary key. Its fixup uses Empresas2 and writes
                // EmpresaIdActivIEconSec2.
                if (!ReferenceEquals(_empresas_ActividadesEcon2, value))
                {
                    var previousValue = _empresas_ActividadesEcon2;
                    _empresas_ActividadesEcon2 = value;
                    FixupEmpresas_ActividadesEcon2(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private Empresas_ActividadesEcon _empresas_ActividadesEcon2;

        [DataMember]
        public Empresas_ActividadesEcon Empresas_ActividadesEcon3
        {
            get { return _empresas_ActividadesEcon3; }
            set
            {
                // Reference for the third secondary key. Its fixup uses Empresas3 and writes
                // EmpresaIdActivIEconSec3.
                if (!ReferenceEquals(_empresas_ActividadesEcon3, value))
                {
                    var previousValue = _empresas_ActividadesEcon3;
                    _empresas_ActividadesEcon3 = value;
                    FixupEmpresas_ActividadesEcon3(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private Empresas_ActividadesEcon _empresas_ActividadesEcon3;

        [DataMember]
        public Empresas_CondicionEsp Empresas_CondicionEsp
        {
            get { return _empresas_CondicionEsp; }
            set
            {
                // Assigning here copies IdCondicionEsp into IdEmpresaCondEsp and moves this record
                // between the old and new objects' Empresas collections.
                if (!ReferenceEquals(_empresas_CondicionEsp, value))
                {
                    var previousValue = _empresas_CondicionEsp;
                    _empresas_CondicionEsp = value;
                    FixupEmpresas_CondicionEsp(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private Empresas_CondicionEsp _empresas_CondicionEsp;

        [DataMember]
        public FacturacionElectronica_Proveedores FacturacionElectronica_Proveedores
        {
            get { return _facturacionElectronica_Proveedores; }
            set
            {
                // Provider reference for the Fe group. Its fixup writes FeIdProveedor.
                if (!ReferenceEquals(_facturacionElectronica_Proveedores, value))
                {
                    var previousValue = _facturacionElectronica_Proveedores;
                    _facturacionElectronica_Proveedores = value;
                    FixupFacturacionElectronica_Proveedores(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private FacturacionElectronica_Proveedores _facturacionElectronica_Proveedores;

        [DataMember]
        public Parametros_Recursos Parametros_Recursos
        {
            get { return _parametros_Recursos; }
            set
            {
                // Assigning here copies IdRecurso into IdRecursoPred through
                // FixupParametros_Recursos.
                if (!ReferenceEquals(_parametros_Recursos, value))
                {
                    var previousValue = _parametros_Recursos;
                    _parametros_Recursos = value;
                    FixupParametros_Recursos(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private Parametros_Recursos _parametros_Recursos;

        [DataMember]
        public Empresas_FeEspeciales Empresas_FeEspeciales
        {
            get { return _empresas_FeEspeciales; }
            set
            {
                // One-to-one link with no key property on this side. The fixup only updates the
                // other object's single Empresas reference instead of a collection.
                if (!ReferenceEquals(_empresas_FeEspeciales, value))
                {
                    var previousValue = _empresas_FeEspeciales;
                    _empresas_FeEspeciales = value;
                    FixupEmpresas_FeEspeciales(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private Empresas_FeEspeciales _empresas_FeEspeciales;

        [DataMember]
        public FacturacionElectronica_Proveedores FacturacionElectronica_Proveedores1
        {
            get { return _facturacionElectronica_Proveedores1; }
            set
            {
                // Provider reference for the Ne group. Its fixup writes NeIdProveedor and uses the
                // provider's Empresas1 collection.
                if (!ReferenceEquals(_facturacionElectronica_Proveedores1, value))
                {
                    var previousValue = _facturacionElectronica_Proveedores1;
                    _facturacionElectronica_Proveedores1 = value;
                    FixupFacturacionElectronica_Proveedores1(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private FacturacionElectronica_Proveedores _facturacionElectronica_Proveedores1;

        [DataMember]
        public FacturacionElectronica_Proveedores FacturacionElectronica_Proveedores2
        {
            get { return _facturacionElectronica_Proveedores2; }
            set
            {
                // Provider reference for the Se group. Its fixup writes SeIdProveedor and uses the
                // provider's Empresas2 collection.
                if (!ReferenceEquals(_facturacionElectronica_Proveedores2, value))
                {
                    var previousValue = _facturacionElectronica_Proveedores2;
                    _facturacionElectronica_Proveedores2 = value;
                    FixupFacturacionElectronica_Proveedores2(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private FacturacionElectronica_Proveedores _facturacionElectronica_Proveedores2;

        [DataMember]
        public FacturacionElectronica_Proveedores FacturacionElectronica_Proveedores21
        {
            get { return _facturacionElectronica_Proveedores21; }
            set
            {
                // Provider reference for the Rd group. Its fixup writes RdIdProveedor and uses the
                // provider's Empresas21 collection.
                if (!ReferenceEquals(_facturacionElectronica_Proveedores21, value))
                {
                    var previousValue = _facturacionElectronica_Proveedores21;
                    _facturacionElectronica_Proveedores21 = value;
                    FixupFacturacionElectronica_Proveedores21(previousValue);
                    OnPropertyChanged();
                }
            }
        }
        private FacturacionElectronica_Proveedores _facturacionElectronica_Proveedores21;

        [DataMember]
        public TrackableCollection<Empresas_ResolucionesFacturacion> Empresas_ResolucionesFacturacion
        {
            get
            {
                // The collection is created on first read, so the getter never returns null, and
                // the handler is attached at creation so that later additions point their items at
                // this record.
                if (_empresas_ResolucionesFacturacion == null)
                {
                    _empresas_ResolucionesFacturacion = new TrackableCollection<Empresas_ResolucionesFacturacion>();
                    _empresas_ResolucionesFacturacion.CollectionChanged += FixupEmpresas_ResolucionesFacturacion;
                }
                return _empresas_ResolucionesFacturacion;
            }
            set
            {
                // Assigning null is allowed. The old collection is unhooked, and the next read
                // builds a fresh, empty, hooked one.
                if (!ReferenceEquals(_empresas_ResolucionesFacturacion, value))
                {
                    if (_empresas_ResolucionesFacturacion != null)
                    {
                        // Unhooking stops the replaced collection from rewiring items to this
                        // record after it has been swapped out.
                        _empresas_ResolucionesFacturacion.CollectionChanged -= FixupEmpresas_ResolucionesFacturacion;
                    }
                    _empresas_ResolucionesFacturacion = value;
                    if (_empresas_ResolucionesFacturacion != null)
                    {
                        // Items already in the assigned collection raise no CollectionChanged, so
                        // their Empresas reference is left as it is. Only additions and removals
                        // made after this point go through FixupEmpresas_ResolucionesFacturacion.
                        _empresas_ResolucionesFacturacion.CollectionChanged += FixupEmpresas_ResolucionesFacturacion;
                    }
                    OnPropertyChanged();
                }
            }
        }
        private TrackableCollection<Empresas_ResolucionesFacturacion> _empresas_ResolucionesFacturacion;

        [DataMember]
        public TrackableCollection<Inventarios_ActivosFijos> Inventarios_ActivosFijos
        {
            get
            {
                // Same lazy creation as the other collections. Serialized data may also assign
                // this property through the setter, in which case the getter does not create a new
                // one.
                if (_inventarios_ActivosFijos == null)
                {
                    _inventarios_ActivosFijos = new TrackableCollection<Inventarios_ActivosFijos>();
                    _inventarios_ActivosFijos.CollectionChanged += FixupInventarios_ActivosFijos;
                }
                return _inventarios_ActivosFijos;
            }
            set
            {
                // The handler moves with the collection instance: it is removed from the outgoing
                // one and attached to the incoming one.
                if (!ReferenceEquals(_inventarios_ActivosFijos, value))
                {
                    if (_inventarios_ActivosFijos != null)
                    {
                        _inventarios_ActivosFijos.CollectionChanged -= FixupInventarios_ActivosFijos;
                    }
                    _inventarios_ActivosFijos = value;
                    if (_inventarios_ActivosFijos != null)
                    {
                        _inventarios_ActivosFijos.CollectionChanged += FixupInventarios_ActivosFijos;
                    }
                    OnPropertyChanged();
                }
            }
        }
        private TrackableCollection<Inventarios_ActivosFijos> _inventarios_ActivosFijos;

        [DataMember]
        public TrackableCollection<Nomina_Contratos> Nomina_Contratos
        {
            get
            {
                // The collection is created and hooked on first read. Reading it on an empty
                // record therefore yields an empty, wired collection rather than null.
                if (_nomina_Contratos == null)
                {
                    _nomina_Contratos = new TrackableCollection<Nomina_Contratos>();
                    _nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                }
                return _nomina_Contratos;
            }
            set
            {
                if (!ReferenceEquals(_nomina_Contratos, value))
                {
                    if (_nomina_Contratos != null)
                    {
                        _nomina_Contratos.CollectionChanged -= FixupNomina_Contratos;
                    }
                    _nomina_Contratos = value;
                    // Items already present in the assigned collection keep their current Empresas
                    // reference; only later changes are mirrored.
                    if (_nomina_Contratos != null)
                    {
                        _nomina_Contratos.CollectionChanged += FixupNomina_Contratos;
                    }
                    OnPropertyChanged();
                }
            }
        }
        private TrackableCollection<Nomina_Contratos> _nomina_Contratos;

        [DataMember]
        public TrackableCollection<Encabezados> Encabezados
        {
            get
            {
                // Lazily created and hooked to FixupEncabezados, the same way as the other child
                // collections.
                if (_encabezados == null)
                {
                    _encabezados = new TrackableCollection<Encabezados>();
                    _encabezados.CollectionChanged += FixupEncabezados;
                }
                return _encabezados;
            }
            set
            {
                // Reassigning the same instance is ignored by the reference test, so the handler
                // is never attached twice to one collection through this setter.
                if (!ReferenceEquals(_encabezados, value))
                {
                    if (_encabezados != null)
                    {
                        _encabezados.CollectionChanged -= FixupEncabezados;
                    }
                    _encabezados = value;
                    if (_encabezados != null)
                    {
                        _encabezados.CollectionChanged += FixupEncabezados;
                    }
                    OnPropertyChanged();
                }
            }
        }
        private TrackableCollection<Encabezados> _encabezados;

        [DataMember]
        public TrackableCollection<Radian_Encabezados> Radian_Encabezados
        {
            get
            {
                // Lazily created and hooked to FixupRadian_Encabezados.
                if (_radian_Encabezados == null)
                {
                    _radian_Encabezados = new TrackableCollection<Radian_Encabezados>();
                    _radian_Encabezados.CollectionChanged += FixupRadian_Encabezados;
                }
                return _radian_Encabezados;
            }
            set
            {
                if (!ReferenceEquals(_radian_Encabezados, value))
                {
                    if (_radian_Encabezados != null)
                    {
                        _radian_Encabezados.CollectionChanged -= FixupRadian_Encabezados;
                    }
                    _radian_Encabezados = value;
                    // A null assignment leaves nothing hooked, and the getter recreates the
                    // collection on the next read.
                    if (_radian_Encabezados != null)
                    {
                        _radian_Encabezados.CollectionChanged += FixupRadian_Encabezados;
                    }
                    OnPropertyChanged();
                }
            }
        }
        private TrackableCollection<Radian_Encabezados> _radian_Encabezados;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Every property setter calls this with its own name through CallerMemberName. A record
        /// that is Added stays Added, so a new company is still inserted rather than updated, and a
        /// record that is Deleted stays Deleted. Any other state other than Modified becomes
        /// Modified on the first real change. It runs
        /// during deserialization too, because the setters call it without checking
        /// IsDeserializing.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Modified && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The state update above happens whether or not anyone listens. The event is raised
            // only when a subscriber is attached through the interface.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: PropertyChanged is reachable only through an
        /// INotifyPropertyChanged reference, so code holding an Empresas variable must cast before
        /// it can subscribe.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Backing delegate for the explicit event. It is not a DataMember, so subscribers are not
        /// serialized and a deserialized copy starts with none.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Serialized with the entity, so the recorded state travels with the data.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read, so OnPropertyChanged always has a State to read, even on
                // a record built by the data-contract serializer, which runs no constructors or
                // field initializers.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                // There is no null check here. Assigning null makes the next read create a new
                // tracker in its initial state.
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// True only between the two serialization callbacks below. It is not a DataMember, so it
        /// is never read from or written to the stream.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before the serializer writes any member. The key setters therefore skip their
            // reference checks, and the fixups return early.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared once every member has been read. From then on, setters and fixups keep keys,
            // references and collections in step again.
            IsDeserializing = false;
            // Reads ChangeTracker through the getter, so this works whether a tracker came from
            // the stream or one has to be created here.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
        #region Association Fixup

        /// <summary>
        /// Called by the Clientes setter after the new value is stored. The skipKeys parameter lets
        /// a caller keep IdCliente when the reference goes null; the setter never passes it, so
        /// clearing the reference also clears the key.
        /// </summary>
        private void FixupClientes(Clientes previousValue, bool skipKeys = false)
        {
            // Returns early while deserializing, leaving collections and keys exactly as the
            // serializer writes them.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check avoids calling Remove on an old object whose Empresas collection
            // does not list this record.
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }

            if (Clientes != null)
            {
                // Lists this record in the new object's collection, then copies its key. With
                // Clientes.IdCliente 7, IdCliente becomes 7, and its setter finds the reference
                // already matches, so the reference is kept.
                Clientes.Empresas.Add(this);
                IdCliente = Clientes.IdCliente;
            }
            else if (!skipKeys)
            {
                // Reached when the reference was set to null. The key is cleared so that the
                // record no longer names the removed object.
                IdCliente = null;
            }
        }

        private void FixupClientes_TiposIdent(Clientes_TiposIdent previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Removes this record from the old identity-type object's Empresas collection, if it
            // is listed there.
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }

            if (Clientes_TiposIdent != null)
            {
                Clientes_TiposIdent.Empresas.Add(this);
                // Copies IdTipoIdent into ContadorIdTipoIdent. That setter sees a matching
                // reference and leaves it in place.
                ContadorIdTipoIdent = Clientes_TiposIdent.IdTipoIdent;
            }
            else if (!skipKeys)
            {
                ContadorIdTipoIdent = null;
            }
        }

        private void FixupClientes_TiposRegimen(Clientes_TiposRegimen previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Detaches this record from the old regime object's Empresas collection.
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }

            if (Clientes_TiposRegimen != null)
            {
                Clientes_TiposRegimen.Empresas.Add(this);
                // Copies IdTipoRegimen. Because the new reference is already stored, the key
                // setter's mismatch test is false and nothing is dropped.
                EmpresaIdTipoRegimen = Clientes_TiposRegimen.IdTipoRegimen;
            }
            else if (!skipKeys)
            {
                EmpresaIdTipoRegimen = null;
            }
        }

        private void FixupEmpresas_ActividadesEcon(Empresas_ActividadesEcon previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Uses the related object's Empresas collection, which belongs to the main activity
            // key only.
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }

            if (Empresas_ActividadesEcon != null)
            {
                Empresas_ActividadesEcon.Empresas.Add(this);
                // Example: assigning an activity with IdActividad 12 sets EmpresaIdActivEconPrinc
                // to 12, raising its notification before the one for the reference.
                EmpresaIdActivEconPrinc = Empresas_ActividadesEcon.IdActividad;
            }
            else if (!skipKeys)
            {
                EmpresaIdActivEconPrinc = null;
            }
        }

        private void FixupEmpresas_ActividadesEcon2(Empresas_ActividadesEcon previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Uses Empresas2 on the related object to match the second secondary key. An object
            // also used for the main key keeps this record in its Empresas collection as well.
            if (previousValue != null && previousValue.Empresas2.Contains(this))
            {
                previousValue.Empresas2.Remove(this);
            }

            if (Empresas_ActividadesEcon2 != null)
            {
                Empresas_ActividadesEcon2.Empresas2.Add(this);
                // Writes the key spelled with "IEcon", which is the one paired with this
                // reference.
                EmpresaIdActivIEconSec2 = Empresas_ActividadesEcon2.IdActividad;
            }
            else if (!skipKeys)
            {
                EmpresaIdActivIEconSec2 = null;
            }
        }

        private void FixupEmpresas_ActividadesEcon3(Empresas_ActividadesEcon previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Uses Empresas3 on the old object, so removing the third secondary link leaves any
            // other activity collections that list this record untouched.
            if (previousValue != null && previousValue.Empresas3.Contains(this))
            {
                previousValue.Empresas3.Remove(this);
            }

            if (Empresas_ActividadesEcon3 != null)
            {
                Empresas_ActividadesEcon3.Empresas3.Add(this);
                EmpresaIdActivIEconSec3 = Empresas_ActividadesEcon3.IdActividad;
            }
            else if (!skipKeys)
            {
                EmpresaIdActivIEconSec3 = null;
            }
        }

        private void FixupEmpresas_ActividadesEcon1(Empresas_ActividadesEcon previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Uses Empresas1 for the first secondary key. The methods here are not in numeric
            // order, but each one names its own collection and key.
            if (previousValue != null && previousValue.Empresas1.Contains(this))
            {
                previousValue.Empresas1.Remove(this);
            }

            if (Empresas_ActividadesEcon1 != null)
            {
                Empresas_ActividadesEcon1.Empresas1.Add(this);
                // Copies IdActividad into EmpresaIdActivEconSec1, whose setter then keeps the
                // matching reference.
                EmpresaIdActivEconSec1 = Empresas_ActividadesEcon1.IdActividad;
            }
            else if (!skipKeys)
            {
                EmpresaIdActivEconSec1 = null;
            }
        }

        private void FixupEmpresas_CondicionEsp(Empresas_CondicionEsp previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Detaches this record from the old special-condition object's Empresas collection.
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }

            if (Empresas_CondicionEsp != null)
            {
                Empresas_CondicionEsp.Empresas.Add(this);
                // Copies IdCondicionEsp into IdEmpresaCondEsp.
                IdEmpresaCondEsp = Empresas_CondicionEsp.IdCondicionEsp;
            }
            else if (!skipKeys)
            {
                IdEmpresaCondEsp = null;
            }
        }

        private void FixupFacturacionElectronica_Proveedores(FacturacionElectronica_Proveedores previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Fe group: removes this record from the old provider's Empresas collection.
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }

            if (FacturacionElectronica_Proveedores != null)
            {
                FacturacionElectronica_Proveedores.Empresas.Add(this);
                // Copies the provider's IdProveedor into FeIdProveedor only; the other three
                // provider keys are unaffected.
                FeIdProveedor = FacturacionElectronica_Proveedores.IdProveedor;
            }
            else if (!skipKeys)
            {
                FeIdProveedor = null;
            }
        }

        private void FixupParametros_Recursos(Parametros_Recursos previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Removes this record from the old resource object's Empresas collection.
            if (previousValue != null && previousValue.Empresas.Contains(this))
            {
                previousValue.Empresas.Remove(this);
            }

            if (Parametros_Recursos != null)
            {
                Parametros_Recursos.Empresas.Add(this);
                // Copies IdRecurso into IdRecursoPred.
                IdRecursoPred = Parametros_Recursos.IdRecurso;
            }
            else if (!skipKeys)
            {
                IdRecursoPred = null;
            }
        }

        /// <summary>
        /// One-to-one link: there is no key on this side, so there is no skipKeys parameter and no
        /// key to copy or clear.
        /// </summary>
        private void FixupEmpresas_FeEspeciales(Empresas_FeEspeciales previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Clears the old object's back reference only if it still points at this record, so an
            // object already linked to another company keeps that link.
            if (previousValue != null && ReferenceEquals(previousValue.Empresas, this))
            {
                previousValue.Empresas = null;
            }

            if (Empresas_FeEspeciales != null)
            {
                // Points the new object back at this record, so both sides name each other.
                Empresas_FeEspeciales.Empresas = this;
            }
        }

        private void FixupFacturacionElectronica_Proveedores1(FacturacionElectronica_Proveedores previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Ne group: uses the provider's Empresas1 collection.
            if (previousValue != null && previousValue.Empresas1.Contains(this))
            {
                previousValue.Empresas1.Remove(this);
            }

            if (FacturacionElectronica_Proveedores1 != null)
            {
                FacturacionElectronica_Proveedores1.Empresas1.Add(this);
                // Copies IdProveedor into NeIdProveedor.
                NeIdProveedor = FacturacionElectronica_Proveedores1.IdProveedor;
            }
            else if (!skipKeys)
            {
                NeIdProveedor = null;
            }
        }

        private void FixupFacturacionElectronica_Proveedores2(FacturacionElectronica_Proveedores previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Se group: uses the provider's Empresas2 collection.
            if (previousValue != null && previousValue.Empresas2.Contains(this))
            {
                previousValue.Empresas2.Remove(this);
            }

            if (FacturacionElectronica_Proveedores2 != null)
            {
                FacturacionElectronica_Proveedores2.Empresas2.Add(this);
                // Copies IdProveedor into SeIdProveedor.
                SeIdProveedor = FacturacionElectronica_Proveedores2.IdProveedor;
            }
            else if (!skipKeys)
            {
                SeIdProveedor = null;
            }
        }

        private void FixupFacturacionElectronica_Proveedores21(FacturacionElectronica_Proveedores previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Rd group: uses the provider's Empresas21 collection, matching the reference named
            // with 21.
            if (previousValue != null && previousValue.Empresas21.Contains(this))
            {
                previousValue.Empresas21.Remove(this);
            }

            if (FacturacionElectronica_Proveedores21 != null)
            {
                FacturacionElectronica_Proveedores21.Empresas21.Add(this);
                // Copies IdProveedor into RdIdProveedor.
                RdIdProveedor = FacturacionElectronica_Proveedores21.IdProveedor;
            }
            else if (!skipKeys)
            {
                RdIdProveedor = null;
            }
        }

        /// <summary>
        /// Handler for CollectionChanged on Empresas_ResolucionesFacturacion. It mirrors collection
        /// edits onto each item's Empresas reference: added items point at this record, and removed
        /// items are detached.
        /// </summary>
        private void FixupEmpresas_ResolucionesFacturacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returns early while deserializing, so items read into the collection keep whatever
            // Empresas reference the stream gave them.
            if (IsDeserializing)
            {
                return;
            }

            // NewItems is null for events that add nothing, such as a plain removal. A Replace
            // event fills both lists, so the new item is attached and the old one detached in one
            // call.
            if (e.NewItems != null)
            {
                foreach (Empresas_ResolucionesFacturacion item in e.NewItems)
                {
                    // Overwrites whatever company the item pointed to before.
                    item.Empresas = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Empresas_ResolucionesFacturacion item in e.OldItems)
                {
                    // Skips items that already point elsewhere. For example, an item first added
                    // to another company's collection and then removed from this one keeps
                    // pointing at that other company.
                    if (ReferenceEquals(item.Empresas, this))
                    {
                        item.Empresas = null;
                    }
                }
            }
        }

        private void FixupInventarios_ActivosFijos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // Every added fixed-asset item is pointed at this record.
                foreach (Inventarios_ActivosFijos item in e.NewItems)
                {
                    item.Empresas = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Inventarios_ActivosFijos item in e.OldItems)
                {
                    // A removed item is detached only if it still names this record.
                    if (ReferenceEquals(item.Empresas, this))
                    {
                        item.Empresas = null;
                    }
                }
            }
        }

        private void FixupNomina_Contratos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // Added contract items are pointed at this record.
                foreach (Nomina_Contratos item in e.NewItems)
                {
                    item.Empresas = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Nomina_Contratos item in e.OldItems)
                {
                    // A removed contract keeps a reference to another company it was already moved
                    // to; only a reference to this record is cleared.
                    if (ReferenceEquals(item.Empresas, this))
                    {
                        item.Empresas = null;
                    }
                }
            }
        }

        private void FixupEncabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // Added Encabezados items are pointed at this record.
                foreach (Encabezados item in e.NewItems)
                {
                    item.Empresas = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Encabezados item in e.OldItems)
                {
                    // Clears the item's reference only when it still names this record.
                    if (ReferenceEquals(item.Empresas, this))
                    {
                        item.Empresas = null;
                    }
                }
            }
        }

        private void FixupRadian_Encabezados(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                // Added Radian_Encabezados items are pointed at this record.
                foreach (Radian_Encabezados item in e.NewItems)
                {
                    item.Empresas = this;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Radian_Encabezados item in e.OldItems)
                {
                    // Detaches a removed item only if it still points here, which keeps
                    // reassignment to another company intact.
                    if (ReferenceEquals(item.Empresas, this))
                    {
                        item.Empresas = null;
                    }
                }
            }
        }

        #endregion
    }
}
