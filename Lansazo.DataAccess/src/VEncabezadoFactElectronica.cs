/*
 * Holds one row of the VEncabezadoFactElectronica view as a serializable object whose setters all
 * feed one change-tracking path. Each property setter compares the incoming value with its backing
 * field and, only when they differ, stores it and calls OnPropertyChanged with the property's
 * name. OnPropertyChanged moves ChangeTracker.State to Modified unless it is Added or Deleted,
 * then raises PropertyChanged to any subscriber. ChangeTracker is created on first read, and the
 * two serialization callbacks bracket a load with IsDeserializing and enable tracking at its end.
 * The other part of the class maps IdCliente onto IdCliente1, so writes under that name run
 * IdCliente1's setter.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the view VEncabezadoFactElectronica. IsReference keeps one instance per row when it is
    /// reached twice in one graph.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class VEncabezadoFactElectronica : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// Each [DataMember] property pairs with the private field declared right after it.
        /// DataContractSerializer reads and writes through the property, so a value loaded from a
        /// stream passes through this setter, its comparison and OnPropertyChanged just like an
        /// assignment made in code.
        /// </summary>
        [DataMember]
        public int IdEncab
        {
            get { return _idEncab; }
            set
            {
                // The guard turns a repeated assignment into a no-op. With _idEncab at 5, setting
                // 5 again neither raises the event nor touches ChangeTracker; setting 6 stores 6
                // and then marks the row Modified, unless its state is Added or Deleted.
                if (_idEncab != value)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // IdEncab from inside the event sees the new value rather than the old one.
                    _idEncab = value;
                    // The literal overrides the CallerMemberName default of OnPropertyChanged. It
                    // must equal the property's name exactly, because listeners match on this
                    // string, and a rename that leaves the literal behind still compiles while
                    // reporting a stale name.
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        /// <summary>
        /// A fresh object holds 0 here, so assigning 0 before any other value fails the guard and
        /// leaves the tracker as it was.
        /// </summary>
        private int _idEncab;

        /// <summary>
        /// Starts as null. Assigning null to a fresh object raises nothing, while any text,
        /// including an empty string, counts as a change from null.
        /// </summary>
        [DataMember]
        public string NumDocumento
        {
            get { return _numDocumento; }
            set
            {
                // String != compares contents ordinally. A different string instance with the same
                // text is no change, but a change in letter case is one, and null and an empty
                // string count as different values.
                if (_numDocumento != value)
                {
                    _numDocumento = value;
                    OnPropertyChanged("NumDocumento");
                }
            }
        }
        private string _numDocumento;

        /// <summary>
        /// FechaEmision, Fecha and Vence below are three independent fields. No setter derives one
        /// from another or checks their order, so a Vence earlier than Fecha is accepted as given.
        /// </summary>
        [DataMember]
        public DateTime? FechaEmision
        {
            get { return _fechaEmision; }
            set
            {
                // The DateTime? comparison is lifted: null against null is equal, and null against
                // any date differs. Two dates are equal when their ticks match regardless of Kind,
                // so assigning the same instant with a different Kind keeps the old Kind and
                // raises nothing.
                if (_fechaEmision != value)
                {
                    _fechaEmision = value;
                    OnPropertyChanged("FechaEmision");
                }
            }
        }
        private DateTime? _fechaEmision;

        /// <summary>
        /// The time is held as text apart from FechaEmision and is never parsed, so formatting
        /// differences count as changes: "08:00" replacing "8:00" passes the guard.
        /// </summary>
        [DataMember]
        public string HoraEmision
        {
            get { return _horaEmision; }
            set
            {
                if (_horaEmision != value)
                {
                    _horaEmision = value;
                    OnPropertyChanged("HoraEmision");
                }
            }
        }
        private string _horaEmision;

        [DataMember]
        public int? FeIdDocumentoDian
        {
            get { return _feIdDocumentoDian; }
            set
            {
                // Lifted int? comparison: setting null over null is ignored, setting null over 3
                // clears the field and raises the event, and 0 is a value distinct from null.
                if (_feIdDocumentoDian != value)
                {
                    _feIdDocumentoDian = value;
                    OnPropertyChanged("FeIdDocumentoDian");
                }
            }
        }
        private int? _feIdDocumentoDian;

        [DataMember]
        public int? FeIdDocumentoBusqueda
        {
            get { return _feIdDocumentoBusqueda; }
            set
            {
                if (_feIdDocumentoBusqueda != value)
                {
                    _feIdDocumentoBusqueda = value;
                    OnPropertyChanged("FeIdDocumentoBusqueda");
                }
            }
        }
        private int? _feIdDocumentoBusqueda;

        [DataMember]
        public string AbrevDivisaFactura
        {
            get { return _abrevDivisaFactura; }
            set
            {
                if (_abrevDivisaFactura != value)
                {
                    _abrevDivisaFactura = value;
                    OnPropertyChanged("AbrevDivisaFactura");
                }
            }
        }
        private string _abrevDivisaFactura;

        [DataMember]
        public string Prefijo
        {
            get { return _prefijo; }
            set
            {
                if (_prefijo != value)
                {
                    _prefijo = value;
                    OnPropertyChanged("Prefijo");
                }
            }
        }
        private string _prefijo;

        [DataMember]
        public string IdPrefijo
        {
            get { return _idPrefijo; }
            set
            {
                if (_idPrefijo != value)
                {
                    _idPrefijo = value;
                    OnPropertyChanged("IdPrefijo");
                }
            }
        }
        private string _idPrefijo;

        [DataMember]
        public DateTime? Fecha
        {
            get { return _fecha; }
            set
            {
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private DateTime? _fecha;

        [DataMember]
        public DateTime? Vence
        {
            get { return _vence; }
            set
            {
                if (_vence != value)
                {
                    _vence = value;
                    OnPropertyChanged("Vence");
                }
            }
        }
        private DateTime? _vence;

        [DataMember]
        public string FeTokenDian
        {
            get { return _feTokenDian; }
            set
            {
                if (_feTokenDian != value)
                {
                    _feTokenDian = value;
                    OnPropertyChanged("FeTokenDian");
                }
            }
        }
        private string _feTokenDian;

        [DataMember]
        public bool EsFeSincronizada
        {
            get { return _esFeSincronizada; }
            set
            {
                // A plain bool starts false, so only a flip between false and true passes the
                // guard. Setting false on a fresh object changes nothing.
                if (_esFeSincronizada != value)
                {
                    _esFeSincronizada = value;
                    OnPropertyChanged("EsFeSincronizada");
                }
            }
        }
        private bool _esFeSincronizada;

        [DataMember]
        public string FeCUFE
        {
            get { return _feCUFE; }
            set
            {
                if (_feCUFE != value)
                {
                    _feCUFE = value;
                    OnPropertyChanged("FeCUFE");
                }
            }
        }
        private string _feCUFE;

        [DataMember]
        public string FeCufeND
        {
            get { return _feCufeND; }
            set
            {
                if (_feCufeND != value)
                {
                    _feCufeND = value;
                    OnPropertyChanged("FeCufeND");
                }
            }
        }
        private string _feCufeND;

        [DataMember]
        public string FePrefijoND
        {
            get { return _fePrefijoND; }
            set
            {
                if (_fePrefijoND != value)
                {
                    _fePrefijoND = value;
                    OnPropertyChanged("FePrefijoND");
                }
            }
        }
        private string _fePrefijoND;

        [DataMember]
        public string FeNumDocND
        {
            get { return _feNumDocND; }
            set
            {
                if (_feNumDocND != value)
                {
                    _feNumDocND = value;
                    OnPropertyChanged("FeNumDocND");
                }
            }
        }
        private string _feNumDocND;

        [DataMember]
        public DateTime? FeFechaEmisionND
        {
            get { return _feFechaEmisionND; }
            set
            {
                if (_feFechaEmisionND != value)
                {
                    _feFechaEmisionND = value;
                    OnPropertyChanged("FeFechaEmisionND");
                }
            }
        }
        private DateTime? _feFechaEmisionND;

        /// <summary>
        /// Nullable like the other Fe ids, so "not set" (null) and a stored 0 are different states
        /// here and moving between them is a change.
        /// </summary>
        [DataMember]
        public int? FeTipoOpe
        {
            get { return _feTipoOpe; }
            set
            {
                if (_feTipoOpe != value)
                {
                    _feTipoOpe = value;
                    OnPropertyChanged("FeTipoOpe");
                }
            }
        }
        private int? _feTipoOpe;

        [DataMember]
        public int? FeIdProveedor
        {
            get { return _feIdProveedor; }
            set
            {
                if (_feIdProveedor != value)
                {
                    _feIdProveedor = value;
                    OnPropertyChanged("FeIdProveedor");
                }
            }
        }
        private int? _feIdProveedor;

        [DataMember]
        public string FeTokenPassword
        {
            get { return _feTokenPassword; }
            set
            {
                if (_feTokenPassword != value)
                {
                    _feTokenPassword = value;
                    OnPropertyChanged("FeTokenPassword");
                }
            }
        }
        private string _feTokenPassword;

        /// <summary>
        /// EmprTipoPersona is int? while EmprTipoIdentificacion below is a plain int. Callers
        /// reading them must handle null here but not there.
        /// </summary>
        [DataMember]
        public int? EmprTipoPersona
        {
            get { return _emprTipoPersona; }
            set
            {
                if (_emprTipoPersona != value)
                {
                    _emprTipoPersona = value;
                    OnPropertyChanged("EmprTipoPersona");
                }
            }
        }
        private int? _emprTipoPersona;

        /// <summary>
        /// As a plain int this cannot record "no value"; a row whose source held nothing for it
        /// reports 0, the same as a real 0.
        /// </summary>
        [DataMember]
        public int EmprTipoIdentificacion
        {
            get { return _emprTipoIdentificacion; }
            set
            {
                if (_emprTipoIdentificacion != value)
                {
                    _emprTipoIdentificacion = value;
                    OnPropertyChanged("EmprTipoIdentificacion");
                }
            }
        }
        private int _emprTipoIdentificacion;

        /// <summary>
        /// Identification numbers are strings, so leading zeros and separators are kept and
        /// compared literally: "007" replacing "7" is a change.
        /// </summary>
        [DataMember]
        public string EmprNumIdentificacion
        {
            get { return _emprNumIdentificacion; }
            set
            {
                if (_emprNumIdentificacion != value)
                {
                    _emprNumIdentificacion = value;
                    OnPropertyChanged("EmprNumIdentificacion");
                }
            }
        }
        private string _emprNumIdentificacion;

        [DataMember]
        public string EmprNombre1
        {
            get { return _emprNombre1; }
            set
            {
                if (_emprNombre1 != value)
                {
                    _emprNombre1 = value;
                    OnPropertyChanged("EmprNombre1");
                }
            }
        }
        private string _emprNombre1;

        [DataMember]
        public string EmprDepartamento
        {
            get { return _emprDepartamento; }
            set
            {
                if (_emprDepartamento != value)
                {
                    _emprDepartamento = value;
                    OnPropertyChanged("EmprDepartamento");
                }
            }
        }
        private string _emprDepartamento;

        [DataMember]
        public string EmprSubdivisionCiudad
        {
            get { return _emprSubdivisionCiudad; }
            set
            {
                if (_emprSubdivisionCiudad != value)
                {
                    _emprSubdivisionCiudad = value;
                    OnPropertyChanged("EmprSubdivisionCiudad");
                }
            }
        }
        private string _emprSubdivisionCiudad;

        [DataMember]
        public string EmprCiudad
        {
            get { return _emprCiudad; }
            set
            {
                if (_emprCiudad != value)
                {
                    _emprCiudad = value;
                    OnPropertyChanged("EmprCiudad");
                }
            }
        }
        private string _emprCiudad;

        [DataMember]
        public string EmprDireccion
        {
            get { return _emprDireccion; }
            set
            {
                if (_emprDireccion != value)
                {
                    _emprDireccion = value;
                    OnPropertyChanged("EmprDireccion");
                }
            }
        }
        private string _emprDireccion;

        [DataMember]
        public string EmprCodPais
        {
            get { return _emprCodPais; }
            set
            {
                if (_emprCodPais != value)
                {
                    _emprCodPais = value;
                    OnPropertyChanged("EmprCodPais");
                }
            }
        }
        private string _emprCodPais;

        [DataMember]
        public int? EmprRegimen
        {
            get { return _emprRegimen; }
            set
            {
                if (_emprRegimen != value)
                {
                    _emprRegimen = value;
                    OnPropertyChanged("EmprRegimen");
                }
            }
        }
        private int? _emprRegimen;

        [DataMember]
        public string EmpreCorreoElect
        {
            get { return _empreCorreoElect; }
            set
            {
                if (_empreCorreoElect != value)
                {
                    _empreCorreoElect = value;
                    OnPropertyChanged("EmpreCorreoElect");
                }
            }
        }
        private string _empreCorreoElect;

        /// <summary>
        /// Held as text like the identification number, and nothing here checks it against
        /// EmprNumIdentificacion; any consistency between the two is left to whoever fills the row.
        /// </summary>
        [DataMember]
        public string DVEmpr
        {
            get { return _dVEmpr; }
            set
            {
                if (_dVEmpr != value)
                {
                    _dVEmpr = value;
                    OnPropertyChanged("DVEmpr");
                }
            }
        }
        private string _dVEmpr;

        [DataMember]
        public string EmprCodMuni
        {
            get { return _emprCodMuni; }
            set
            {
                if (_emprCodMuni != value)
                {
                    _emprCodMuni = value;
                    OnPropertyChanged("EmprCodMuni");
                }
            }
        }
        private string _emprCodMuni;

        [DataMember]
        public string EmprCodPos
        {
            get { return _emprCodPos; }
            set
            {
                if (_emprCodPos != value)
                {
                    _emprCodPos = value;
                    OnPropertyChanged("EmprCodPos");
                }
            }
        }
        private string _emprCodPos;

        [DataMember]
        public string EmprNomPais
        {
            get { return _emprNomPais; }
            set
            {
                if (_emprNomPais != value)
                {
                    _emprNomPais = value;
                    OnPropertyChanged("EmprNomPais");
                }
            }
        }
        private string _emprNomPais;

        [DataMember]
        public int? EmprTipoReg
        {
            get { return _emprTipoReg; }
            set
            {
                if (_emprTipoReg != value)
                {
                    _emprTipoReg = value;
                    OnPropertyChanged("EmprTipoReg");
                }
            }
        }
        private int? _emprTipoReg;

        [DataMember]
        public string EmprNotaDir
        {
            get { return _emprNotaDir; }
            set
            {
                if (_emprNotaDir != value)
                {
                    _emprNotaDir = value;
                    OnPropertyChanged("EmprNotaDir");
                }
            }
        }
        private string _emprNotaDir;

        /// <summary>
        /// A plain int, unlike most Empr ids, so it defaults to 0 on a fresh object and an
        /// assignment of 0 raises no event.
        /// </summary>
        [DataMember]
        public int EmprIdTercero
        {
            get { return _emprIdTercero; }
            set
            {
                if (_emprIdTercero != value)
                {
                    _emprIdTercero = value;
                    OnPropertyChanged("EmprIdTercero");
                }
            }
        }
        private int _emprIdTercero;

        [DataMember]
        public int? EmprDptoCod
        {
            get { return _emprDptoCod; }
            set
            {
                if (_emprDptoCod != value)
                {
                    _emprDptoCod = value;
                    OnPropertyChanged("EmprDptoCod");
                }
            }
        }
        private int? _emprDptoCod;

        [DataMember]
        public string EmprTel
        {
            get { return _emprTel; }
            set
            {
                if (_emprTel != value)
                {
                    _emprTel = value;
                    OnPropertyChanged("EmprTel");
                }
            }
        }
        private string _emprTel;

        [DataMember]
        public string EmprCel
        {
            get { return _emprCel; }
            set
            {
                if (_emprCel != value)
                {
                    _emprCel = value;
                    OnPropertyChanged("EmprCel");
                }
            }
        }
        private string _emprCel;

        /// <summary>
        /// The Cli fields that follow mirror the Empr fields above, but each is its own backing
        /// field. Nothing copies values between the two groups, and changing one raises only its
        /// own name.
        /// </summary>
        [DataMember]
        public int? CliTipoPersona
        {
            get { return _cliTipoPersona; }
            set
            {
                if (_cliTipoPersona != value)
                {
                    _cliTipoPersona = value;
                    OnPropertyChanged("CliTipoPersona");
                }
            }
        }
        private int? _cliTipoPersona;

        [DataMember]
        public int CliTipoIdentificacion
        {
            get { return _cliTipoIdentificacion; }
            set
            {
                if (_cliTipoIdentificacion != value)
                {
                    _cliTipoIdentificacion = value;
                    OnPropertyChanged("CliTipoIdentificacion");
                }
            }
        }
        private int _cliTipoIdentificacion;

        /// <summary>
        /// Compared as text, as with EmprNumIdentificacion; the client and company numbers may hold
        /// the same text without any link between them.
        /// </summary>
        [DataMember]
        public string CliNumIdentificacion
        {
            get { return _cliNumIdentificacion; }
            set
            {
                if (_cliNumIdentificacion != value)
                {
                    _cliNumIdentificacion = value;
                    OnPropertyChanged("CliNumIdentificacion");
                }
            }
        }
        private string _cliNumIdentificacion;

        [DataMember]
        public string CliDepartamento
        {
            get { return _cliDepartamento; }
            set
            {
                if (_cliDepartamento != value)
                {
                    _cliDepartamento = value;
                    OnPropertyChanged("CliDepartamento");
                }
            }
        }
        private string _cliDepartamento;

        [DataMember]
        public string CliSubdivisionCiudad
        {
            get { return _cliSubdivisionCiudad; }
            set
            {
                if (_cliSubdivisionCiudad != value)
                {
                    _cliSubdivisionCiudad = value;
                    OnPropertyChanged("CliSubdivisionCiudad");
                }
            }
        }
        private string _cliSubdivisionCiudad;

        [DataMember]
        public string CliCiudad
        {
            get { return _cliCiudad; }
            set
            {
                if (_cliCiudad != value)
                {
                    _cliCiudad = value;
                    OnPropertyChanged("CliCiudad");
                }
            }
        }
        private string _cliCiudad;

        [DataMember]
        public string CliDireccion
        {
            get { return _cliDireccion; }
            set
            {
                if (_cliDireccion != value)
                {
                    _cliDireccion = value;
                    OnPropertyChanged("CliDireccion");
                }
            }
        }
        private string _cliDireccion;

        [DataMember]
        public string CliCodPais
        {
            get { return _cliCodPais; }
            set
            {
                if (_cliCodPais != value)
                {
                    _cliCodPais = value;
                    OnPropertyChanged("CliCodPais");
                }
            }
        }
        private string _cliCodPais;

        [DataMember]
        public int? CliRegimen
        {
            get { return _cliRegimen; }
            set
            {
                if (_cliRegimen != value)
                {
                    _cliRegimen = value;
                    OnPropertyChanged("CliRegimen");
                }
            }
        }
        private int? _cliRegimen;

        [DataMember]
        public string CliNombreComercial
        {
            get { return _cliNombreComercial; }
            set
            {
                if (_cliNombreComercial != value)
                {
                    _cliNombreComercial = value;
                    OnPropertyChanged("CliNombreComercial");
                }
            }
        }
        private string _cliNombreComercial;

        [DataMember]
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

        [DataMember]
        public string CliApellidos
        {
            get { return _cliApellidos; }
            set
            {
                if (_cliApellidos != value)
                {
                    _cliApellidos = value;
                    OnPropertyChanged("CliApellidos");
                }
            }
        }
        private string _cliApellidos;

        [DataMember]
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

        [DataMember]
        public string CliEmail
        {
            get { return _cliEmail; }
            set
            {
                if (_cliEmail != value)
                {
                    _cliEmail = value;
                    OnPropertyChanged("CliEmail");
                }
            }
        }
        private string _cliEmail;

        [DataMember]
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

        [DataMember]
        public string CliCodMuni
        {
            get { return _cliCodMuni; }
            set
            {
                if (_cliCodMuni != value)
                {
                    _cliCodMuni = value;
                    OnPropertyChanged("CliCodMuni");
                }
            }
        }
        private string _cliCodMuni;

        [DataMember]
        public string CliCodPos
        {
            get { return _cliCodPos; }
            set
            {
                if (_cliCodPos != value)
                {
                    _cliCodPos = value;
                    OnPropertyChanged("CliCodPos");
                }
            }
        }
        private string _cliCodPos;

        /// <summary>
        /// The event string keeps the property's exact casing, CLiCodDpto; since the name is
        /// matched as a string, writing "CliCodDpto" here would report a name that no property has.
        /// </summary>
        [DataMember]
        public int? CLiCodDpto
        {
            get { return _cLiCodDpto; }
            set
            {
                if (_cLiCodDpto != value)
                {
                    _cLiCodDpto = value;
                    OnPropertyChanged("CLiCodDpto");
                }
            }
        }
        private int? _cLiCodDpto;

        [DataMember]
        public string CliNomPais
        {
            get { return _cliNomPais; }
            set
            {
                if (_cliNomPais != value)
                {
                    _cliNomPais = value;
                    OnPropertyChanged("CliNomPais");
                }
            }
        }
        private string _cliNomPais;

        [DataMember]
        public int? CliTipoReg
        {
            get { return _cliTipoReg; }
            set
            {
                if (_cliTipoReg != value)
                {
                    _cliTipoReg = value;
                    OnPropertyChanged("CliTipoReg");
                }
            }
        }
        private int? _cliTipoReg;

        [DataMember]
        public string CliNotaDir
        {
            get { return _cliNotaDir; }
            set
            {
                if (_cliNotaDir != value)
                {
                    _cliNotaDir = value;
                    OnPropertyChanged("CliNotaDir");
                }
            }
        }
        private string _cliNotaDir;

        /// <summary>
        /// The other part of this class exposes IdCliente as a pass-through to this property, so
        /// both names share one field. Setting IdCliente to 7 runs this setter, and the event it
        /// raises carries IdCliente1, never IdCliente.
        /// </summary>
        [DataMember]
        public int IdCliente1
        {
            get { return _idCliente1; }
            set
            {
                // Because IdCliente has no setter logic of its own, this guard also decides for
                // it: assigning the current value through IdCliente raises nothing.
                if (_idCliente1 != value)
                {
                    _idCliente1 = value;
                    OnPropertyChanged("IdCliente1");
                }
            }
        }
        private int _idCliente1;

        [DataMember]
        public string CliTel
        {
            get { return _cliTel; }
            set
            {
                if (_cliTel != value)
                {
                    _cliTel = value;
                    OnPropertyChanged("CliTel");
                }
            }
        }
        private string _cliTel;

        [DataMember]
        public string CliCel
        {
            get { return _cliCel; }
            set
            {
                if (_cliCel != value)
                {
                    _cliCel = value;
                    OnPropertyChanged("CliCel");
                }
            }
        }
        private string _cliCel;

        [DataMember]
        public string NombreVend
        {
            get { return _nombreVend; }
            set
            {
                if (_nombreVend != value)
                {
                    _nombreVend = value;
                    OnPropertyChanged("NombreVend");
                }
            }
        }
        private string _nombreVend;

        /// <summary>
        /// decimal? equality is numeric and ignores scale. With 1.0 stored, assigning 1.00 compares
        /// equal, so the field keeps 1.0 and no event fires; assigning null over any amount does
        /// fire.
        /// </summary>
        [DataMember]
        public decimal? SumIva
        {
            get { return _sumIva; }
            set
            {
                if (_sumIva != value)
                {
                    _sumIva = value;
                    OnPropertyChanged("SumIva");
                }
            }
        }
        private decimal? _sumIva;

        [DataMember]
        public decimal? SumImpuestoalConsumo
        {
            get { return _sumImpuestoalConsumo; }
            set
            {
                if (_sumImpuestoalConsumo != value)
                {
                    _sumImpuestoalConsumo = value;
                    OnPropertyChanged("SumImpuestoalConsumo");
                }
            }
        }
        private decimal? _sumImpuestoalConsumo;

        [DataMember]
        public decimal? SumReteIva
        {
            get { return _sumReteIva; }
            set
            {
                if (_sumReteIva != value)
                {
                    _sumReteIva = value;
                    OnPropertyChanged("SumReteIva");
                }
            }
        }
        private decimal? _sumReteIva;

        [DataMember]
        public decimal? SumReteIca
        {
            get { return _sumReteIca; }
            set
            {
                if (_sumReteIca != value)
                {
                    _sumReteIca = value;
                    OnPropertyChanged("SumReteIca");
                }
            }
        }
        private decimal? _sumReteIca;

        /// <summary>
        /// Each retention sum is stored as given; no setter adds, subtracts or rounds any of them,
        /// so the row holds exactly what the source or caller put there.
        /// </summary>
        [DataMember]
        public decimal? SumReteFuente
        {
            get { return _sumReteFuente; }
            set
            {
                if (_sumReteFuente != value)
                {
                    _sumReteFuente = value;
                    OnPropertyChanged("SumReteFuente");
                }
            }
        }
        private decimal? _sumReteFuente;

        [DataMember]
        public decimal? SumReteFuenteCree
        {
            get { return _sumReteFuenteCree; }
            set
            {
                if (_sumReteFuenteCree != value)
                {
                    _sumReteFuenteCree = value;
                    OnPropertyChanged("SumReteFuenteCree");
                }
            }
        }
        private decimal? _sumReteFuenteCree;

        [DataMember]
        public decimal? SumAutoReteCreeC
        {
            get { return _sumAutoReteCreeC; }
            set
            {
                if (_sumAutoReteCreeC != value)
                {
                    _sumAutoReteCreeC = value;
                    OnPropertyChanged("SumAutoReteCreeC");
                }
            }
        }
        private decimal? _sumAutoReteCreeC;

        [DataMember]
        public decimal? SumAutoReteCreeD
        {
            get { return _sumAutoReteCreeD; }
            set
            {
                if (_sumAutoReteCreeD != value)
                {
                    _sumAutoReteCreeD = value;
                    OnPropertyChanged("SumAutoReteCreeD");
                }
            }
        }
        private decimal? _sumAutoReteCreeD;

        [DataMember]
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

        [DataMember]
        public int? IdMoneda
        {
            get { return _idMoneda; }
            set
            {
                if (_idMoneda != value)
                {
                    _idMoneda = value;
                    OnPropertyChanged("IdMoneda");
                }
            }
        }
        private int? _idMoneda;

        [DataMember]
        public string FeOrdenComp
        {
            get { return _feOrdenComp; }
            set
            {
                if (_feOrdenComp != value)
                {
                    _feOrdenComp = value;
                    OnPropertyChanged("FeOrdenComp");
                }
            }
        }
        private string _feOrdenComp;

        [DataMember]
        public string FeDocDesp
        {
            get { return _feDocDesp; }
            set
            {
                if (_feDocDesp != value)
                {
                    _feDocDesp = value;
                    OnPropertyChanged("FeDocDesp");
                }
            }
        }
        private string _feDocDesp;

        [DataMember]
        public int? IdFormaPago
        {
            get { return _idFormaPago; }
            set
            {
                if (_idFormaPago != value)
                {
                    _idFormaPago = value;
                    OnPropertyChanged("IdFormaPago");
                }
            }
        }
        private int? _idFormaPago;

        [DataMember]
        public string NomFormaPago
        {
            get { return _nomFormaPago; }
            set
            {
                if (_nomFormaPago != value)
                {
                    _nomFormaPago = value;
                    OnPropertyChanged("NomFormaPago");
                }
            }
        }
        private string _nomFormaPago;

        /// <summary>
        /// SubTotal, the discount values, SubIVA and TotDoc below are independent fields. No setter
        /// recomputes TotDoc from the others, so a caller changing one amount must set the related
        /// totals itself to keep them consistent.
        /// </summary>
        [DataMember]
        public decimal? SubTotal
        {
            get { return _subTotal; }
            set
            {
                if (_subTotal != value)
                {
                    _subTotal = value;
                    OnPropertyChanged("SubTotal");
                }
            }
        }
        private decimal? _subTotal;

        [DataMember]
        public decimal? SubTotalSinDcto
        {
            get { return _subTotalSinDcto; }
            set
            {
                if (_subTotalSinDcto != value)
                {
                    _subTotalSinDcto = value;
                    OnPropertyChanged("SubTotalSinDcto");
                }
            }
        }
        private decimal? _subTotalSinDcto;

        [DataMember]
        public decimal? SubTotalSinDctoExt
        {
            get { return _subTotalSinDctoExt; }
            set
            {
                if (_subTotalSinDctoExt != value)
                {
                    _subTotalSinDctoExt = value;
                    OnPropertyChanged("SubTotalSinDctoExt");
                }
            }
        }
        private decimal? _subTotalSinDctoExt;

        /// <summary>
        /// A discount of 0 and a null discount are different values here; the guard treats moving
        /// from null to 0 as a change and marks the row Modified.
        /// </summary>
        [DataMember]
        public decimal? ValorDcto
        {
            get { return _valorDcto; }
            set
            {
                if (_valorDcto != value)
                {
                    _valorDcto = value;
                    OnPropertyChanged("ValorDcto");
                }
            }
        }
        private decimal? _valorDcto;

        [DataMember]
        public decimal? ValorDctoExt
        {
            get { return _valorDctoExt; }
            set
            {
                if (_valorDctoExt != value)
                {
                    _valorDctoExt = value;
                    OnPropertyChanged("ValorDctoExt");
                }
            }
        }
        private decimal? _valorDctoExt;

        /// <summary>
        /// The lower-case name is kept as it stands, both in the property and in the literal passed
        /// to OnPropertyChanged, so listeners receive "factorDcto" exactly.
        /// </summary>
        [DataMember]
        public decimal? factorDcto
        {
            get { return _factorDcto; }
            set
            {
                if (_factorDcto != value)
                {
                    _factorDcto = value;
                    OnPropertyChanged("factorDcto");
                }
            }
        }
        private decimal? _factorDcto;

        [DataMember]
        public decimal? factorDctoExt
        {
            get { return _factorDctoExt; }
            set
            {
                if (_factorDctoExt != value)
                {
                    _factorDctoExt = value;
                    OnPropertyChanged("factorDctoExt");
                }
            }
        }
        private decimal? _factorDctoExt;

        [DataMember]
        public decimal? SubIVA
        {
            get { return _subIVA; }
            set
            {
                if (_subIVA != value)
                {
                    _subIVA = value;
                    OnPropertyChanged("SubIVA");
                }
            }
        }
        private decimal? _subIVA;

        /// <summary>
        /// Compared numerically like the other decimals, so a recomputed total equal in value but
        /// different in scale, such as 100.00 against 100, is not stored and raises nothing.
        /// </summary>
        [DataMember]
        public decimal? TotDoc
        {
            get { return _totDoc; }
            set
            {
                if (_totDoc != value)
                {
                    _totDoc = value;
                    OnPropertyChanged("TotDoc");
                }
            }
        }
        private decimal? _totDoc;

        [DataMember]
        public decimal? SubTotExento
        {
            get { return _subTotExento; }
            set
            {
                if (_subTotExento != value)
                {
                    _subTotExento = value;
                    OnPropertyChanged("SubTotExento");
                }
            }
        }
        private decimal? _subTotExento;

        [DataMember]
        public decimal? SubTotGravado
        {
            get { return _subTotGravado; }
            set
            {
                if (_subTotGravado != value)
                {
                    _subTotGravado = value;
                    OnPropertyChanged("SubTotGravado");
                }
            }
        }
        private decimal? _subTotGravado;

        [DataMember]
        public decimal? Debito
        {
            get { return _debito; }
            set
            {
                if (_debito != value)
                {
                    _debito = value;
                    OnPropertyChanged("Debito");
                }
            }
        }
        private decimal? _debito;

        [DataMember]
        public int? IdResolFact
        {
            get { return _idResolFact; }
            set
            {
                if (_idResolFact != value)
                {
                    _idResolFact = value;
                    OnPropertyChanged("IdResolFact");
                }
            }
        }
        private int? _idResolFact;

        [DataMember]
        public string NumeroResolFact
        {
            get { return _numeroResolFact; }
            set
            {
                if (_numeroResolFact != value)
                {
                    _numeroResolFact = value;
                    OnPropertyChanged("NumeroResolFact");
                }
            }
        }
        private string _numeroResolFact;

        /// <summary>
        /// Stored independently of EmpResolNumeroFinal; nothing checks that the initial number is
        /// not above the final one or that a document number falls in that range.
        /// </summary>
        [DataMember]
        public int? EmpResolNumeroInicial
        {
            get { return _empResolNumeroInicial; }
            set
            {
                if (_empResolNumeroInicial != value)
                {
                    _empResolNumeroInicial = value;
                    OnPropertyChanged("EmpResolNumeroInicial");
                }
            }
        }
        private int? _empResolNumeroInicial;

        [DataMember]
        public int? EmpResolNumeroFinal
        {
            get { return _empResolNumeroFinal; }
            set
            {
                if (_empResolNumeroFinal != value)
                {
                    _empResolNumeroFinal = value;
                    OnPropertyChanged("EmpResolNumeroFinal");
                }
            }
        }
        private int? _empResolNumeroFinal;

        [DataMember]
        public string PrefijoFE
        {
            get { return _prefijoFE; }
            set
            {
                if (_prefijoFE != value)
                {
                    _prefijoFE = value;
                    OnPropertyChanged("PrefijoFE");
                }
            }
        }
        private string _prefijoFE;

        /// <summary>
        /// As with the number range, the start and end dates are separate fields with no ordering
        /// check between them.
        /// </summary>
        [DataMember]
        public DateTime? EmpResolFechaIni
        {
            get { return _empResolFechaIni; }
            set
            {
                if (_empResolFechaIni != value)
                {
                    _empResolFechaIni = value;
                    OnPropertyChanged("EmpResolFechaIni");
                }
            }
        }
        private DateTime? _empResolFechaIni;

        [DataMember]
        public DateTime? EmpResolFechaVence
        {
            get { return _empResolFechaVence; }
            set
            {
                if (_empResolFechaVence != value)
                {
                    _empResolFechaVence = value;
                    OnPropertyChanged("EmpResolFechaVence");
                }
            }
        }
        private DateTime? _empResolFechaVence;

        /// <summary>
        /// Another plain bool defaulting to false; the guard only passes a real flip, so re-sending
        /// the same flag from a form does not mark the row Modified.
        /// </summary>
        [DataMember]
        public bool EsEnvioProduccionFe
        {
            get { return _esEnvioProduccionFe; }
            set
            {
                if (_esEnvioProduccionFe != value)
                {
                    _esEnvioProduccionFe = value;
                    OnPropertyChanged("EsEnvioProduccionFe");
                }
            }
        }
        private bool _esEnvioProduccionFe;

        /// <summary>
        /// EmprFeVersion is short? and can be null, while DocFeVersion below is a plain short that
        /// defaults to 0, so the two cannot be compared without handling null first.
        /// </summary>
        [DataMember]
        public short? EmprFeVersion
        {
            get { return _emprFeVersion; }
            set
            {
                if (_emprFeVersion != value)
                {
                    _emprFeVersion = value;
                    OnPropertyChanged("EmprFeVersion");
                }
            }
        }
        private short? _emprFeVersion;

        [DataMember]
        public short DocFeVersion
        {
            get { return _docFeVersion; }
            set
            {
                if (_docFeVersion != value)
                {
                    _docFeVersion = value;
                    OnPropertyChanged("DocFeVersion");
                }
            }
        }
        private short _docFeVersion;

        [DataMember]
        public string CodMedPago
        {
            get { return _codMedPago; }
            set
            {
                if (_codMedPago != value)
                {
                    _codMedPago = value;
                    OnPropertyChanged("CodMedPago");
                }
            }
        }
        private string _codMedPago;

        /// <summary>
        /// A plain int key defaulting to 0, unlike the nullable ids around it; a row not yet filled
        /// reports document 0 here.
        /// </summary>
        [DataMember]
        public int IdDocumento
        {
            get { return _idDocumento; }
            set
            {
                if (_idDocumento != value)
                {
                    _idDocumento = value;
                    OnPropertyChanged("IdDocumento");
                }
            }
        }
        private int _idDocumento;

        /// <summary>
        /// A plain decimal, so it starts at 0 rather than null. As with the nullable amounts, 2.50
        /// and 2.5 compare equal and the scale stored first is kept.
        /// </summary>
        [DataMember]
        public decimal ValorTRM
        {
            get { return _valorTRM; }
            set
            {
                if (_valorTRM != value)
                {
                    _valorTRM = value;
                    OnPropertyChanged("ValorTRM");
                }
            }
        }
        private decimal _valorTRM;

        [DataMember]
        public int? CodTipoIngreso
        {
            get { return _codTipoIngreso; }
            set
            {
                if (_codTipoIngreso != value)
                {
                    _codTipoIngreso = value;
                    OnPropertyChanged("CodTipoIngreso");
                }
            }
        }
        private int? _codTipoIngreso;

        [DataMember]
        public bool FeEnvioAnticipo
        {
            get { return _feEnvioAnticipo; }
            set
            {
                if (_feEnvioAnticipo != value)
                {
                    _feEnvioAnticipo = value;
                    OnPropertyChanged("FeEnvioAnticipo");
                }
            }
        }
        private bool _feEnvioAnticipo;

        /// <summary>
        /// Defaults to 0 on a fresh object; only a value other than the current one reaches
        /// OnPropertyChanged.
        /// </summary>
        [DataMember]
        public int IdEmpresa
        {
            get { return _idEmpresa; }
            set
            {
                if (_idEmpresa != value)
                {
                    _idEmpresa = value;
                    OnPropertyChanged("IdEmpresa");
                }
            }
        }
        private int _idEmpresa;

        [DataMember]
        public int? FeIdEstadoDian
        {
            get { return _feIdEstadoDian; }
            set
            {
                if (_feIdEstadoDian != value)
                {
                    _feIdEstadoDian = value;
                    OnPropertyChanged("FeIdEstadoDian");
                }
            }
        }
        private int? _feIdEstadoDian;

        [DataMember]
        public string SeTokenDian
        {
            get { return _seTokenDian; }
            set
            {
                if (_seTokenDian != value)
                {
                    _seTokenDian = value;
                    OnPropertyChanged("SeTokenDian");
                }
            }
        }
        private string _seTokenDian;

        /// <summary>
        /// IdSucursal, CodSucursal and NomSucursal are stored separately; changing the id does not
        /// clear or refresh the code and name, which must be set on their own.
        /// </summary>
        [DataMember]
        public int? IdSucursal
        {
            get { return _idSucursal; }
            set
            {
                if (_idSucursal != value)
                {
                    _idSucursal = value;
                    OnPropertyChanged("IdSucursal");
                }
            }
        }
        private int? _idSucursal;

        [DataMember]
        public string CodSucursal
        {
            get { return _codSucursal; }
            set
            {
                if (_codSucursal != value)
                {
                    _codSucursal = value;
                    OnPropertyChanged("CodSucursal");
                }
            }
        }
        private string _codSucursal;

        [DataMember]
        public string NomSucursal
        {
            get { return _nomSucursal; }
            set
            {
                if (_nomSucursal != value)
                {
                    _nomSucursal = value;
                    OnPropertyChanged("NomSucursal");
                }
            }
        }
        private string _nomSucursal;

        [DataMember]
        public int? IdDocReferido
        {
            get { return _idDocReferido; }
            set
            {
                if (_idDocReferido != value)
                {
                    _idDocReferido = value;
                    OnPropertyChanged("IdDocReferido");
                }
            }
        }
        private int? _idDocReferido;

        [DataMember]
        public string NomDocReferido
        {
            get { return _nomDocReferido; }
            set
            {
                if (_nomDocReferido != value)
                {
                    _nomDocReferido = value;
                    OnPropertyChanged("NomDocReferido");
                }
            }
        }
        private string _nomDocReferido;

        [DataMember]
        public int? FeIdConcepto
        {
            get { return _feIdConcepto; }
            set
            {
                if (_feIdConcepto != value)
                {
                    _feIdConcepto = value;
                    OnPropertyChanged("FeIdConcepto");
                }
            }
        }
        private int? _feIdConcepto;

        /// <summary>
        /// No rule ties this to FeNotasFechaFin below; either may be null alone, and an end before
        /// the start is accepted.
        /// </summary>
        [DataMember]
        public DateTime? FeNotasFechaIni
        {
            get { return _feNotasFechaIni; }
            set
            {
                if (_feNotasFechaIni != value)
                {
                    _feNotasFechaIni = value;
                    OnPropertyChanged("FeNotasFechaIni");
                }
            }
        }
        private DateTime? _feNotasFechaIni;

        [DataMember]
        public DateTime? FeNotasFechaFin
        {
            get { return _feNotasFechaFin; }
            set
            {
                if (_feNotasFechaFin != value)
                {
                    _feNotasFechaFin = value;
                    OnPropertyChanged("FeNotasFechaFin");
                }
            }
        }
        private DateTime? _feNotasFechaFin;

        [DataMember]
        public int? IdMedPago
        {
            get { return _idMedPago; }
            set
            {
                if (_idMedPago != value)
                {
                    _idMedPago = value;
                    OnPropertyChanged("IdMedPago");
                }
            }
        }
        private int? _idMedPago;

        /// <summary>
        /// The Caja fields that follow are plain strings with the same ordinal comparison as the
        /// others, so each raises its own event only when its text actually changes.
        /// </summary>
        [DataMember]
        public string NomCaja
        {
            get { return _nomCaja; }
            set
            {
                if (_nomCaja != value)
                {
                    _nomCaja = value;
                    OnPropertyChanged("NomCaja");
                }
            }
        }
        private string _nomCaja;

        [DataMember]
        public string PlacaCaja
        {
            get { return _placaCaja; }
            set
            {
                if (_placaCaja != value)
                {
                    _placaCaja = value;
                    OnPropertyChanged("PlacaCaja");
                }
            }
        }
        private string _placaCaja;

        [DataMember]
        public string UbicacionCaja
        {
            get { return _ubicacionCaja; }
            set
            {
                if (_ubicacionCaja != value)
                {
                    _ubicacionCaja = value;
                    OnPropertyChanged("UbicacionCaja");
                }
            }
        }
        private string _ubicacionCaja;

        [DataMember]
        public string TipoCaja
        {
            get { return _tipoCaja; }
            set
            {
                if (_tipoCaja != value)
                {
                    _tipoCaja = value;
                    OnPropertyChanged("TipoCaja");
                }
            }
        }
        private string _tipoCaja;

        /// <summary>
        /// Last of the row's columns; any column added after it needs the same pattern of guard,
        /// field write and matching name literal to take part in change tracking.
        /// </summary>
        [DataMember]
        public string CodigoVentaCaja
        {
            get { return _codigoVentaCaja; }
            set
            {
                if (_codigoVentaCaja != value)
                {
                    _codigoVentaCaja = value;
                    OnPropertyChanged("CodigoVentaCaja");
                }
            }
        }
        private string _codigoVentaCaja;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Shared by every setter. It adjusts ChangeTracker.State first and notifies listeners
        /// second, so a handler that inspects the tracker during the event already sees the row as
        /// Modified.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are kept as they are: a new row that is then edited stays Added,
            // and a row marked for deletion stays Deleted. Any other state becomes Modified, and a
            // row already Modified is simply set to Modified again.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                // Reading ChangeTracker creates a tracker if none exists, so the first change on
                // an object built without one still has somewhere to record its state.
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // An event with no handlers is a null delegate; invoking it without this check would
            // throw NullReferenceException on every property change of an unobserved row.
            if (_propertyChanged != null)
            {
                // Handlers run synchronously on the setter's thread, with this row as sender, so
                // the setter does not return until every listener has finished.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so code can subscribe only through an INotifyPropertyChanged
        /// reference; on a variable typed as VEncabezadoFactElectronica, PropertyChanged is not
        /// visible.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // Add and remove forward to the private event below, which is the same delegate
            // OnPropertyChanged checks and invokes.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Not a DataMember, so subscribers are never serialized; a deserialized copy starts with
        /// no handlers and must be subscribed again to receive changes.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Serialized with the row, so the tracker and its state travel with the object when it
        /// passes through DataContract serialization.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation covers objects whose constructor never ran, such as those built by
                // DataContractSerializer, which does not call constructors; the getter never
                // returns null.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            // The setter accepts null; the next read then creates a new ObjectChangeTracker rather
            // than returning null, so callers never see a missing tracker.
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// True only between the two serialization callbacks below; the private setter means
        /// nothing else in the class can change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before it sets any member, so the flag is already up while the
        /// DataMember setters and their OnPropertyChanged calls run during a load.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Raised first so that any code consulting IsDeserializing during the member-by-member
            // load can tell it apart from an edit.
            IsDeserializing = true;
        }

        /// <summary>
        /// Called after every member has been set, including ChangeTracker when the stream carried
        /// one.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared before tracking is enabled, so code reached from the next line already sees
            // loading as finished.
            IsDeserializing = false;
            // Going through the ChangeTracker getter creates a tracker here if the stream held
            // none, so every deserialized row ends with a non-null tracker whose tracking is
            // switched on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
}
