/*
 * Holds a flat set of scalar values (ints, decimals, dates, flags and strings) as a data-contract
 * object that records its own edit state. Every property setter compares the incoming value with
 * its backing field and, only on a real change, stores it and calls OnPropertyChanged. That method
 * moves the shared ObjectChangeTracker to Modified unless it is already Added or Deleted, then
 * raises PropertyChanged for any subscribers. The tracker is created lazily on first read and is
 * itself a data member, so the edit state is serialized with the values. When deserialization
 * finishes, change tracking is switched on for whatever tracker the object then holds.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the data contract serializer write each instance once with an id
    /// and write later occurrences as references to it. An instance shared by two graphs therefore
    /// comes back as one object, and cycles don't recurse endlessly.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VEncabezadosMov_Det : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Each property carries [DataMember] with no Name, so it is serialized under the
        /// property's own name. Renaming a property therefore changes the wire contract, and older
        /// payloads stop filling it. IdEncab is a non-nullable int, so an unset instance reads 0.
        /// Assigning 0 to a fresh object matches the field, raises nothing and leaves the tracker
        /// state as it was.
        /// </summary>
        [DataMember]
        public int IdEncab
        {
            get { return _idEncab; }
            set
            {
                // This equality guard keeps reassignment silent. Writing back the value already
                // held neither marks the object Modified nor notifies bindings, which also stops a
                // two-way binding from bouncing the same value back and forth.
                if (_idEncab != value)
                {
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // IdEncab while handling the event already sees the new value.
                    _idEncab = value;
                    // The literal name must match the property name exactly. Listeners compare
                    // this string, so a renamed property with a stale literal would notify under
                    // the old name.
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        private int _idEncab;
    
        /// <summary>
        /// Plain int like IdEncab, with no range check, so zero or negative values are stored
        /// exactly as given.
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
        /// Strings compare with the string != operator, which is ordinal and case-sensitive.
        /// Changing "a" to "A" counts as a change and marks the object Modified. Assigning an equal
        /// string held by a different instance does not. A null and any non-null string always
        /// differ.
        /// </summary>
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
    
        /// <summary>
        /// Held as an int, while NumDocumentoExt is a string. The two are independent members, and
        /// nothing in this class keeps them in step.
        /// </summary>
        [DataMember]
        public int NumDocumento
        {
            get { return _numDocumento; }
            set
            {
                if (_numDocumento != value)
                {
                    _numDocumento = value;
                    OnPropertyChanged("NumDocumento");
                }
            }
        }
        private int _numDocumento;
    
        /// <summary>
        /// Comparison of Nullable&lt;DateTime&gt; is lifted: null equals null, and null differs
        /// from any date. Two dates compare by Ticks alone, ignoring Kind. For example, assigning a
        /// Utc value whose ticks equal a stored Local value is treated as no change, so the field
        /// keeps its old Kind.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha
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
        private Nullable<System.DateTime> _fecha;
    
        /// <summary>
        /// No trimming or length limit is applied here. Whatever string the caller assigns is
        /// stored and serialized as is.
        /// </summary>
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
    
        /// <summary>
        /// Behaves like every other string member: an ordinal comparison, then store and notify.
        /// </summary>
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
        /// Stored independently of IdDocumento and CodDocumento. Setting one never updates the
        /// others.
        /// </summary>
        [DataMember]
        public string NomDocumento
        {
            get { return _nomDocumento; }
            set
            {
                if (_nomDocumento != value)
                {
                    _nomDocumento = value;
                    OnPropertyChanged("NomDocumento");
                }
            }
        }
        private string _nomDocumento;
    
        /// <summary>
        /// EmpresaNombre and the other Empresa-prefixed members are separate fields. Assigning one
        /// touches neither its siblings nor IdEmpresa.
        /// </summary>
        [DataMember]
        public string EmpresaNombre
        {
            get { return _empresaNombre; }
            set
            {
                if (_empresaNombre != value)
                {
                    _empresaNombre = value;
                    OnPropertyChanged("EmpresaNombre");
                }
            }
        }
        private string _empresaNombre;
    
        /// <summary>
        /// NombresCliente1 and NombresCliente2 are two members with two wire names. Nothing here
        /// joins or splits them.
        /// </summary>
        [DataMember]
        public string NombresCliente1
        {
            get { return _nombresCliente1; }
            set
            {
                if (_nombresCliente1 != value)
                {
                    _nombresCliente1 = value;
                    OnPropertyChanged("NombresCliente1");
                }
            }
        }
        private string _nombresCliente1;
    
        [DataMember]
        public string NombresCliente2
        {
            get { return _nombresCliente2; }
            set
            {
                if (_nombresCliente2 != value)
                {
                    _nombresCliente2 = value;
                    OnPropertyChanged("NombresCliente2");
                }
            }
        }
        private string _nombresCliente2;
    
        /// <summary>
        /// Independent of EmpresaDireccion. Each is serialized under its own name and changed only
        /// by its own setter.
        /// </summary>
        [DataMember]
        public string Direccion
        {
            get { return _direccion; }
            set
            {
                if (_direccion != value)
                {
                    _direccion = value;
                    OnPropertyChanged("Direccion");
                }
            }
        }
        private string _direccion;
    
        /// <summary>
        /// A plain string, kept separate from ValorTRM. No conversion is tied to it in this class.
        /// </summary>
        [DataMember]
        public string NomMoneda
        {
            get { return _nomMoneda; }
            set
            {
                if (_nomMoneda != value)
                {
                    _nomMoneda = value;
                    OnPropertyChanged("NomMoneda");
                }
            }
        }
        private string _nomMoneda;
    
        /// <summary>
        /// Nullable like Fecha. No ordering between Fecha and Vence is enforced, so a Vence earlier
        /// than Fecha is accepted.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Vence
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
        private Nullable<System.DateTime> _vence;
    
        /// <summary>
        /// NumPlaca, NumChasis, NumMotor and IdAutomotor are all strings. A value with leading
        /// zeros or letters is kept exactly, with no numeric normalisation.
        /// </summary>
        [DataMember]
        public string NumPlaca
        {
            get { return _numPlaca; }
            set
            {
                if (_numPlaca != value)
                {
                    _numPlaca = value;
                    OnPropertyChanged("NumPlaca");
                }
            }
        }
        private string _numPlaca;
    
        [DataMember]
        public string NumChasis
        {
            get { return _numChasis; }
            set
            {
                if (_numChasis != value)
                {
                    _numChasis = value;
                    OnPropertyChanged("NumChasis");
                }
            }
        }
        private string _numChasis;
    
        /// <summary>
        /// Despite the Id prefix this member is a string, unlike the int Id members. Comparison is
        /// therefore ordinal, so "07" and "7" are different values.
        /// </summary>
        [DataMember]
        public string IdAutomotor
        {
            get { return _idAutomotor; }
            set
            {
                if (_idAutomotor != value)
                {
                    _idAutomotor = value;
                    OnPropertyChanged("IdAutomotor");
                }
            }
        }
        private string _idAutomotor;
    
        [DataMember]
        public string Identificacion
        {
            get { return _identificacion; }
            set
            {
                if (_identificacion != value)
                {
                    _identificacion = value;
                    OnPropertyChanged("Identificacion");
                }
            }
        }
        private string _identificacion;
    
        /// <summary>
        /// Stored as text, so formatting characters in the value are preserved and compared
        /// literally.
        /// </summary>
        [DataMember]
        public string EmpresaNit
        {
            get { return _empresaNit; }
            set
            {
                if (_empresaNit != value)
                {
                    _empresaNit = value;
                    OnPropertyChanged("EmpresaNit");
                }
            }
        }
        private string _empresaNit;
    
        /// <summary>
        /// A single string. Any number of phone entries packed into it are not split or validated
        /// here.
        /// </summary>
        [DataMember]
        public string Telefonos
        {
            get { return _telefonos; }
            set
            {
                if (_telefonos != value)
                {
                    _telefonos = value;
                    OnPropertyChanged("Telefonos");
                }
            }
        }
        private string _telefonos;
    
        /// <summary>
        /// Just another string member; its setter behaves like the others.
        /// </summary>
        [DataMember]
        public string NomPc
        {
            get { return _nomPc; }
            set
            {
                if (_nomPc != value)
                {
                    _nomPc = value;
                    OnPropertyChanged("NomPc");
                }
            }
        }
        private string _nomPc;
    
        /// <summary>
        /// String counterpart to the int NumDocumento. Because it is text, "0012" and "12" are
        /// different values and switching between them raises a change.
        /// </summary>
        [DataMember]
        public string NumDocumentoExt
        {
            get { return _numDocumentoExt; }
            set
            {
                if (_numDocumentoExt != value)
                {
                    _numDocumentoExt = value;
                    OnPropertyChanged("NumDocumentoExt");
                }
            }
        }
        private string _numDocumentoExt;
    
        [DataMember]
        public string NomCiudad
        {
            get { return _nomCiudad; }
            set
            {
                if (_nomCiudad != value)
                {
                    _nomCiudad = value;
                    OnPropertyChanged("NomCiudad");
                }
            }
        }
        private string _nomCiudad;
    
        [DataMember]
        public string NumMotor
        {
            get { return _numMotor; }
            set
            {
                if (_numMotor != value)
                {
                    _numMotor = value;
                    OnPropertyChanged("NumMotor");
                }
            }
        }
        private string _numMotor;
    
        /// <summary>
        /// A nullable int. Null and 0 are distinct, so clearing a stored 0 to null marks the object
        /// Modified. No lower bound is checked.
        /// </summary>
        [DataMember]
        public Nullable<int> Kilometraje
        {
            get { return _kilometraje; }
            set
            {
                if (_kilometraje != value)
                {
                    _kilometraje = value;
                    OnPropertyChanged("Kilometraje");
                }
            }
        }
        private Nullable<int> _kilometraje;
    
        /// <summary>
        /// Modelo is a string, not a number, so values compare as text. For example, "2020" and
        /// "2020 " differ by the trailing space.
        /// </summary>
        [DataMember]
        public string Modelo
        {
            get { return _modelo; }
            set
            {
                if (_modelo != value)
                {
                    _modelo = value;
                    OnPropertyChanged("Modelo");
                }
            }
        }
        private string _modelo;
    
        [DataMember]
        public string Color
        {
            get { return _color; }
            set
            {
                if (_color != value)
                {
                    _color = value;
                    OnPropertyChanged("Color");
                }
            }
        }
        private string _color;
    
        [DataMember]
        public string NomMarca
        {
            get { return _nomMarca; }
            set
            {
                if (_nomMarca != value)
                {
                    _nomMarca = value;
                    OnPropertyChanged("NomMarca");
                }
            }
        }
        private string _nomMarca;
    
        /// <summary>
        /// Independent of Direccion; the two never mirror each other here.
        /// </summary>
        [DataMember]
        public string EmpresaDireccion
        {
            get { return _empresaDireccion; }
            set
            {
                if (_empresaDireccion != value)
                {
                    _empresaDireccion = value;
                    OnPropertyChanged("EmpresaDireccion");
                }
            }
        }
        private string _empresaDireccion;
    
        [DataMember]
        public string EmpresaTelefono
        {
            get { return _empresaTelefono; }
            set
            {
                if (_empresaTelefono != value)
                {
                    _empresaTelefono = value;
                    OnPropertyChanged("EmpresaTelefono");
                }
            }
        }
        private string _empresaTelefono;
    
        /// <summary>
        /// No format check is made on this address text; any string is accepted.
        /// </summary>
        [DataMember]
        public string EmpresaCorreoElect
        {
            get { return _empresaCorreoElect; }
            set
            {
                if (_empresaCorreoElect != value)
                {
                    _empresaCorreoElect = value;
                    OnPropertyChanged("EmpresaCorreoElect");
                }
            }
        }
        private string _empresaCorreoElect;
    
        /// <summary>
        /// NIT and EmpresaNit are different members. One changing leaves the other untouched.
        /// </summary>
        [DataMember]
        public string NIT
        {
            get { return _nIT; }
            set
            {
                if (_nIT != value)
                {
                    _nIT = value;
                    OnPropertyChanged("NIT");
                }
            }
        }
        private string _nIT;
    
        /// <summary>
        /// The four *Contacto members are independent strings, each with its own notification name.
        /// </summary>
        [DataMember]
        public string TelefonoContacto
        {
            get { return _telefonoContacto; }
            set
            {
                if (_telefonoContacto != value)
                {
                    _telefonoContacto = value;
                    OnPropertyChanged("TelefonoContacto");
                }
            }
        }
        private string _telefonoContacto;
    
        [DataMember]
        public string NombresContacto
        {
            get { return _nombresContacto; }
            set
            {
                if (_nombresContacto != value)
                {
                    _nombresContacto = value;
                    OnPropertyChanged("NombresContacto");
                }
            }
        }
        private string _nombresContacto;
    
        [DataMember]
        public string EmailContacto
        {
            get { return _emailContacto; }
            set
            {
                if (_emailContacto != value)
                {
                    _emailContacto = value;
                    OnPropertyChanged("EmailContacto");
                }
            }
        }
        private string _emailContacto;
    
        [DataMember]
        public string CargoContacto
        {
            get { return _cargoContacto; }
            set
            {
                if (_cargoContacto != value)
                {
                    _cargoContacto = value;
                    OnPropertyChanged("CargoContacto");
                }
            }
        }
        private string _cargoContacto;
    
        /// <summary>
        /// Decimal != compares numerically, not by scale. If the field holds 3900.5 and 3900.50 is
        /// assigned, the values are equal, nothing is stored, and the field keeps its one-digit
        /// scale. Code that formats by scale will still print 3900.5.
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
    
        /// <summary>
        /// NombreVend and NombreVend2 are separate members. Neither is filled from the other.
        /// </summary>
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
    
        [DataMember]
        public string NombreVend2
        {
            get { return _nombreVend2; }
            set
            {
                if (_nombreVend2 != value)
                {
                    _nombreVend2 = value;
                    OnPropertyChanged("NombreVend2");
                }
            }
        }
        private string _nombreVend2;
    
        /// <summary>
        /// A display string held independently of the flags EsBloqueado and EsAnulado. Changing
        /// either side does not update the other.
        /// </summary>
        [DataMember]
        public string NomEstado
        {
            get { return _nomEstado; }
            set
            {
                if (_nomEstado != value)
                {
                    _nomEstado = value;
                    OnPropertyChanged("NomEstado");
                }
            }
        }
        private string _nomEstado;
    
        /// <summary>
        /// Like EmpresaCorreoElect, no format check is applied.
        /// </summary>
        [DataMember]
        public string EmailCli
        {
            get { return _emailCli; }
            set
            {
                if (_emailCli != value)
                {
                    _emailCli = value;
                    OnPropertyChanged("EmailCli");
                }
            }
        }
        private string _emailCli;
    
        [DataMember]
        public string CelularCli
        {
            get { return _celularCli; }
            set
            {
                if (_celularCli != value)
                {
                    _celularCli = value;
                    OnPropertyChanged("CelularCli");
                }
            }
        }
        private string _celularCli;
    
        /// <summary>
        /// Non-nullable, while IdEncabMov2 is Nullable&lt;int&gt;. A default instance therefore
        /// reads 0 here but null there.
        /// </summary>
        [DataMember]
        public int IdEncabMov
        {
            get { return _idEncabMov; }
            set
            {
                if (_idEncabMov != value)
                {
                    _idEncabMov = value;
                    OnPropertyChanged("IdEncabMov");
                }
            }
        }
        private int _idEncabMov;
    
        /// <summary>
        /// IdInventario, IdBodega and IdEmpresa are required ints, unlike IdLote and IdUnidad,
        /// which may be null.
        /// </summary>
        [DataMember]
        public int IdInventario
        {
            get { return _idInventario; }
            set
            {
                if (_idInventario != value)
                {
                    _idInventario = value;
                    OnPropertyChanged("IdInventario");
                }
            }
        }
        private int _idInventario;
    
        [DataMember]
        public int IdBodega
        {
            get { return _idBodega; }
            set
            {
                if (_idBodega != value)
                {
                    _idBodega = value;
                    OnPropertyChanged("IdBodega");
                }
            }
        }
        private int _idBodega;
    
        /// <summary>
        /// Null is a valid state distinct from 0. Moving from null to 0 is a change and raises the
        /// event.
        /// </summary>
        [DataMember]
        public Nullable<int> IdLote
        {
            get { return _idLote; }
            set
            {
                if (_idLote != value)
                {
                    _idLote = value;
                    OnPropertyChanged("IdLote");
                }
            }
        }
        private Nullable<int> _idLote;
    
        /// <summary>
        /// No sign or range check. Zero and negative quantities are stored as given, and the
        /// equality guard is the only test the setter makes.
        /// </summary>
        [DataMember]
        public decimal Cantidad
        {
            get { return _cantidad; }
            set
            {
                if (_cantidad != value)
                {
                    _cantidad = value;
                    OnPropertyChanged("Cantidad");
                }
            }
        }
        private decimal _cantidad;
    
        [DataMember]
        public Nullable<int> IdUnidad
        {
            get { return _idUnidad; }
            set
            {
                if (_idUnidad != value)
                {
                    _idUnidad = value;
                    OnPropertyChanged("IdUnidad");
                }
            }
        }
        private Nullable<int> _idUnidad;
    
        /// <summary>
        /// Decimal, so the scale rule described at ValorTRM applies: assigning 10.00 over 10.0
        /// changes nothing.
        /// </summary>
        [DataMember]
        public decimal ValorUnitario
        {
            get { return _valorUnitario; }
            set
            {
                if (_valorUnitario != value)
                {
                    _valorUnitario = value;
                    OnPropertyChanged("ValorUnitario");
                }
            }
        }
        private decimal _valorUnitario;
    
        /// <summary>
        /// Kept apart from Nota and NotaDcto. Each of the three strings has its own setter and wire
        /// name.
        /// </summary>
        [DataMember]
        public string NotaMov
        {
            get { return _notaMov; }
            set
            {
                if (_notaMov != value)
                {
                    _notaMov = value;
                    OnPropertyChanged("NotaMov");
                }
            }
        }
        private string _notaMov;
    
        /// <summary>
        /// Stored exactly as assigned, with no scaling between a fraction and a percentage. 19 and
        /// 0.19 are both accepted and are different values.
        /// </summary>
        [DataMember]
        public decimal IVAporc
        {
            get { return _iVAporc; }
            set
            {
                if (_iVAporc != value)
                {
                    _iVAporc = value;
                    OnPropertyChanged("IVAporc");
                }
            }
        }
        private decimal _iVAporc;
    
        /// <summary>
        /// Separate from Vence. A null here does not fall back to Vence.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> VenceMov
        {
            get { return _venceMov; }
            set
            {
                if (_venceMov != value)
                {
                    _venceMov = value;
                    OnPropertyChanged("VenceMov");
                }
            }
        }
        private Nullable<System.DateTime> _venceMov;
    
        /// <summary>
        /// Lifted decimal comparison means null differs from 0, so clearing a total of 0 to null
        /// still marks the object Modified. This class never recomputes it from Cantidad,
        /// ValorUnitario, Dcto or IVAporc; it holds only what is assigned.
        /// </summary>
        [DataMember]
        public Nullable<decimal> TotalMov
        {
            get { return _totalMov; }
            set
            {
                if (_totalMov != value)
                {
                    _totalMov = value;
                    OnPropertyChanged("TotalMov");
                }
            }
        }
        private Nullable<decimal> _totalMov;
    
        /// <summary>
        /// Nullable, and not derived from any other member here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ValorImptoConsumo
        {
            get { return _valorImptoConsumo; }
            set
            {
                if (_valorImptoConsumo != value)
                {
                    _valorImptoConsumo = value;
                    OnPropertyChanged("ValorImptoConsumo");
                }
            }
        }
        private Nullable<decimal> _valorImptoConsumo;
    
        /// <summary>
        /// A non-nullable decimal, so an unset instance reads 0 rather than 1. Callers that
        /// multiply by it get 0 unless they assign a value first.
        /// </summary>
        [DataMember]
        public decimal FactorCantidad
        {
            get { return _factorCantidad; }
            set
            {
                if (_factorCantidad != value)
                {
                    _factorCantidad = value;
                    OnPropertyChanged("FactorCantidad");
                }
            }
        }
        private decimal _factorCantidad;
    
        /// <summary>
        /// A required int; a default instance carries IdCliente 0.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// A plain decimal with no range check, so a discount larger than the line value is
        /// accepted as is.
        /// </summary>
        [DataMember]
        public decimal Dcto
        {
            get { return _dcto; }
            set
            {
                if (_dcto != value)
                {
                    _dcto = value;
                    OnPropertyChanged("Dcto");
                }
            }
        }
        private decimal _dcto;
    
        [DataMember]
        public Nullable<int> IdCentroCostoMov
        {
            get { return _idCentroCostoMov; }
            set
            {
                if (_idCentroCostoMov != value)
                {
                    _idCentroCostoMov = value;
                    OnPropertyChanged("IdCentroCostoMov");
                }
            }
        }
        private Nullable<int> _idCentroCostoMov;
    
        [DataMember]
        public string NumSerial
        {
            get { return _numSerial; }
            set
            {
                if (_numSerial != value)
                {
                    _numSerial = value;
                    OnPropertyChanged("NumSerial");
                }
            }
        }
        private string _numSerial;
    
        /// <summary>
        /// Bool defaults to false, so a fresh instance reads as not visible until EsVisible is set
        /// to true. Assigning false to a fresh instance raises nothing.
        /// </summary>
        [DataMember]
        public bool EsVisible
        {
            get { return _esVisible; }
            set
            {
                if (_esVisible != value)
                {
                    _esVisible = value;
                    OnPropertyChanged("EsVisible");
                }
            }
        }
        private bool _esVisible;
    
        /// <summary>
        /// Plain text; no link to any other member is checked or resolved here.
        /// </summary>
        [DataMember]
        public string DocCruce
        {
            get { return _docCruce; }
            set
            {
                if (_docCruce != value)
                {
                    _docCruce = value;
                    OnPropertyChanged("DocCruce");
                }
            }
        }
        private string _docCruce;
    
        /// <summary>
        /// The nullable counterpart of ValorUnitario. The two are not converted into each other
        /// here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ValorUnitarioExt
        {
            get { return _valorUnitarioExt; }
            set
            {
                if (_valorUnitarioExt != value)
                {
                    _valorUnitarioExt = value;
                    OnPropertyChanged("ValorUnitarioExt");
                }
            }
        }
        private Nullable<decimal> _valorUnitarioExt;
    
        [DataMember]
        public Nullable<int> IdEncabMov2
        {
            get { return _idEncabMov2; }
            set
            {
                if (_idEncabMov2 != value)
                {
                    _idEncabMov2 = value;
                    OnPropertyChanged("IdEncabMov2");
                }
            }
        }
        private Nullable<int> _idEncabMov2;
    
        /// <summary>
        /// PeriodoIni and PeriodoFin are independent nullable dates. Either may be null while the
        /// other is set.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> PeriodoIni
        {
            get { return _periodoIni; }
            set
            {
                if (_periodoIni != value)
                {
                    _periodoIni = value;
                    OnPropertyChanged("PeriodoIni");
                }
            }
        }
        private Nullable<System.DateTime> _periodoIni;
    
        [DataMember]
        public Nullable<int> IdInmueble
        {
            get { return _idInmueble; }
            set
            {
                if (_idInmueble != value)
                {
                    _idInmueble = value;
                    OnPropertyChanged("IdInmueble");
                }
            }
        }
        private Nullable<int> _idInmueble;
    
        /// <summary>
        /// A short. The comparison widens both sides to int, and the range is -32768 to 32767.
        /// Assigning a larger int needs an explicit cast at the caller, which wraps silently in an
        /// unchecked context: for example, (short)40000 becomes -25536.
        /// </summary>
        [DataMember]
        public short FactorMovim
        {
            get { return _factorMovim; }
            set
            {
                if (_factorMovim != value)
                {
                    _factorMovim = value;
                    OnPropertyChanged("FactorMovim");
                }
            }
        }
        private short _factorMovim;
    
        /// <summary>
        /// CostoPromCosto, CostoPromCant and CostoPromValor are three independent nullable
        /// decimals. None is derived from the others in this class.
        /// </summary>
        [DataMember]
        public Nullable<decimal> CostoPromCosto
        {
            get { return _costoPromCosto; }
            set
            {
                if (_costoPromCosto != value)
                {
                    _costoPromCosto = value;
                    OnPropertyChanged("CostoPromCosto");
                }
            }
        }
        private Nullable<decimal> _costoPromCosto;
    
        [DataMember]
        public Nullable<decimal> CostoPromCant
        {
            get { return _costoPromCant; }
            set
            {
                if (_costoPromCant != value)
                {
                    _costoPromCant = value;
                    OnPropertyChanged("CostoPromCant");
                }
            }
        }
        private Nullable<decimal> _costoPromCant;
    
        [DataMember]
        public Nullable<decimal> CostoPromValor
        {
            get { return _costoPromValor; }
            set
            {
                if (_costoPromValor != value)
                {
                    _costoPromValor = value;
                    OnPropertyChanged("CostoPromValor");
                }
            }
        }
        private Nullable<decimal> _costoPromValor;
    
        /// <summary>
        /// The Finan* members mix types: FinanNumCuotas and FinanAporte are nullable ints while
        /// FinanInteres is a nullable decimal. A fractional value for FinanAporte must be converted
        /// by the caller.
        /// </summary>
        [DataMember]
        public Nullable<int> FinanNumCuotas
        {
            get { return _finanNumCuotas; }
            set
            {
                if (_finanNumCuotas != value)
                {
                    _finanNumCuotas = value;
                    OnPropertyChanged("FinanNumCuotas");
                }
            }
        }
        private Nullable<int> _finanNumCuotas;
    
        [DataMember]
        public Nullable<decimal> FinanInteres
        {
            get { return _finanInteres; }
            set
            {
                if (_finanInteres != value)
                {
                    _finanInteres = value;
                    OnPropertyChanged("FinanInteres");
                }
            }
        }
        private Nullable<decimal> _finanInteres;
    
        [DataMember]
        public Nullable<int> FinanAporte
        {
            get { return _finanAporte; }
            set
            {
                if (_finanAporte != value)
                {
                    _finanAporte = value;
                    OnPropertyChanged("FinanAporte");
                }
            }
        }
        private Nullable<int> _finanAporte;
    
        /// <summary>
        /// Nothing checks that PeriodoFin falls on or after PeriodoIni.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> PeriodoFin
        {
            get { return _periodoFin; }
            set
            {
                if (_periodoFin != value)
                {
                    _periodoFin = value;
                    OnPropertyChanged("PeriodoFin");
                }
            }
        }
        private Nullable<System.DateTime> _periodoFin;
    
        /// <summary>
        /// Especial_01 through Especial_40 are forty string members with identical behaviour. Each
        /// has its own wire name, so adding, removing or renumbering one changes the serialized
        /// contract.
        /// </summary>
        [DataMember]
        public string Especial_01
        {
            get { return _especial_01; }
            set
            {
                if (_especial_01 != value)
                {
                    _especial_01 = value;
                    OnPropertyChanged("Especial_01");
                }
            }
        }
        private string _especial_01;
    
        [DataMember]
        public string Especial_02
        {
            get { return _especial_02; }
            set
            {
                if (_especial_02 != value)
                {
                    _especial_02 = value;
                    OnPropertyChanged("Especial_02");
                }
            }
        }
        private string _especial_02;
    
        [DataMember]
        public string Especial_03
        {
            get { return _especial_03; }
            set
            {
                if (_especial_03 != value)
                {
                    _especial_03 = value;
                    OnPropertyChanged("Especial_03");
                }
            }
        }
        private string _especial_03;
    
        [DataMember]
        public string Especial_04
        {
            get { return _especial_04; }
            set
            {
                if (_especial_04 != value)
                {
                    _especial_04 = value;
                    OnPropertyChanged("Especial_04");
                }
            }
        }
        private string _especial_04;
    
        [DataMember]
        public string Especial_05
        {
            get { return _especial_05; }
            set
            {
                if (_especial_05 != value)
                {
                    _especial_05 = value;
                    OnPropertyChanged("Especial_05");
                }
            }
        }
        private string _especial_05;
    
        [DataMember]
        public string Especial_06
        {
            get { return _especial_06; }
            set
            {
                if (_especial_06 != value)
                {
                    _especial_06 = value;
                    OnPropertyChanged("Especial_06");
                }
            }
        }
        private string _especial_06;
    
        [DataMember]
        public string Especial_07
        {
            get { return _especial_07; }
            set
            {
                if (_especial_07 != value)
                {
                    _especial_07 = value;
                    OnPropertyChanged("Especial_07");
                }
            }
        }
        private string _especial_07;
    
        [DataMember]
        public string Especial_08
        {
            get { return _especial_08; }
            set
            {
                if (_especial_08 != value)
                {
                    _especial_08 = value;
                    OnPropertyChanged("Especial_08");
                }
            }
        }
        private string _especial_08;
    
        [DataMember]
        public string Especial_09
        {
            get { return _especial_09; }
            set
            {
                if (_especial_09 != value)
                {
                    _especial_09 = value;
                    OnPropertyChanged("Especial_09");
                }
            }
        }
        private string _especial_09;
    
        [DataMember]
        public string Especial_10
        {
            get { return _especial_10; }
            set
            {
                if (_especial_10 != value)
                {
                    _especial_10 = value;
                    OnPropertyChanged("Especial_10");
                }
            }
        }
        private string _especial_10;
    
        [DataMember]
        public string Especial_11
        {
            get { return _especial_11; }
            set
            {
                if (_especial_11 != value)
                {
                    _especial_11 = value;
                    OnPropertyChanged("Especial_11");
                }
            }
        }
        private string _especial_11;
    
        [DataMember]
        public string Especial_12
        {
            get { return _especial_12; }
            set
            {
                if (_especial_12 != value)
                {
                    _especial_12 = value;
                    OnPropertyChanged("Especial_12");
                }
            }
        }
        private string _especial_12;
    
        [DataMember]
        public string Especial_13
        {
            get { return _especial_13; }
            set
            {
                if (_especial_13 != value)
                {
                    _especial_13 = value;
                    OnPropertyChanged("Especial_13");
                }
            }
        }
        private string _especial_13;
    
        [DataMember]
        public string Especial_14
        {
            get { return _especial_14; }
            set
            {
                if (_especial_14 != value)
                {
                    _especial_14 = value;
                    OnPropertyChanged("Especial_14");
                }
            }
        }
        private string _especial_14;
    
        [DataMember]
        public string Especial_15
        {
            get { return _especial_15; }
            set
            {
                if (_especial_15 != value)
                {
                    _especial_15 = value;
                    OnPropertyChanged("Especial_15");
                }
            }
        }
        private string _especial_15;
    
        [DataMember]
        public string Especial_16
        {
            get { return _especial_16; }
            set
            {
                if (_especial_16 != value)
                {
                    _especial_16 = value;
                    OnPropertyChanged("Especial_16");
                }
            }
        }
        private string _especial_16;
    
        [DataMember]
        public string Especial_17
        {
            get { return _especial_17; }
            set
            {
                if (_especial_17 != value)
                {
                    _especial_17 = value;
                    OnPropertyChanged("Especial_17");
                }
            }
        }
        private string _especial_17;
    
        [DataMember]
        public string Especial_18
        {
            get { return _especial_18; }
            set
            {
                if (_especial_18 != value)
                {
                    _especial_18 = value;
                    OnPropertyChanged("Especial_18");
                }
            }
        }
        private string _especial_18;
    
        [DataMember]
        public string Especial_19
        {
            get { return _especial_19; }
            set
            {
                if (_especial_19 != value)
                {
                    _especial_19 = value;
                    OnPropertyChanged("Especial_19");
                }
            }
        }
        private string _especial_19;
    
        /// <summary>
        /// The halfway point of the Especial series. It follows the same store-and-notify pattern,
        /// with no link between neighbouring entries.
        /// </summary>
        [DataMember]
        public string Especial_20
        {
            get { return _especial_20; }
            set
            {
                if (_especial_20 != value)
                {
                    _especial_20 = value;
                    OnPropertyChanged("Especial_20");
                }
            }
        }
        private string _especial_20;
    
        [DataMember]
        public string Especial_21
        {
            get { return _especial_21; }
            set
            {
                if (_especial_21 != value)
                {
                    _especial_21 = value;
                    OnPropertyChanged("Especial_21");
                }
            }
        }
        private string _especial_21;
    
        [DataMember]
        public string Especial_22
        {
            get { return _especial_22; }
            set
            {
                if (_especial_22 != value)
                {
                    _especial_22 = value;
                    OnPropertyChanged("Especial_22");
                }
            }
        }
        private string _especial_22;
    
        [DataMember]
        public string Especial_23
        {
            get { return _especial_23; }
            set
            {
                if (_especial_23 != value)
                {
                    _especial_23 = value;
                    OnPropertyChanged("Especial_23");
                }
            }
        }
        private string _especial_23;
    
        [DataMember]
        public string Especial_24
        {
            get { return _especial_24; }
            set
            {
                if (_especial_24 != value)
                {
                    _especial_24 = value;
                    OnPropertyChanged("Especial_24");
                }
            }
        }
        private string _especial_24;
    
        [DataMember]
        public string Especial_25
        {
            get { return _especial_25; }
            set
            {
                if (_especial_25 != value)
                {
                    _especial_25 = value;
                    OnPropertyChanged("Especial_25");
                }
            }
        }
        private string _especial_25;
    
        [DataMember]
        public string Especial_26
        {
            get { return _especial_26; }
            set
            {
                if (_especial_26 != value)
                {
                    _especial_26 = value;
                    OnPropertyChanged("Especial_26");
                }
            }
        }
        private string _especial_26;
    
        [DataMember]
        public string Especial_27
        {
            get { return _especial_27; }
            set
            {
                if (_especial_27 != value)
                {
                    _especial_27 = value;
                    OnPropertyChanged("Especial_27");
                }
            }
        }
        private string _especial_27;
    
        [DataMember]
        public string Especial_28
        {
            get { return _especial_28; }
            set
            {
                if (_especial_28 != value)
                {
                    _especial_28 = value;
                    OnPropertyChanged("Especial_28");
                }
            }
        }
        private string _especial_28;
    
        [DataMember]
        public string Especial_29
        {
            get { return _especial_29; }
            set
            {
                if (_especial_29 != value)
                {
                    _especial_29 = value;
                    OnPropertyChanged("Especial_29");
                }
            }
        }
        private string _especial_29;
    
        [DataMember]
        public string Especial_30
        {
            get { return _especial_30; }
            set
            {
                if (_especial_30 != value)
                {
                    _especial_30 = value;
                    OnPropertyChanged("Especial_30");
                }
            }
        }
        private string _especial_30;
    
        [DataMember]
        public string Especial_31
        {
            get { return _especial_31; }
            set
            {
                if (_especial_31 != value)
                {
                    _especial_31 = value;
                    OnPropertyChanged("Especial_31");
                }
            }
        }
        private string _especial_31;
    
        [DataMember]
        public string Especial_32
        {
            get { return _especial_32; }
            set
            {
                if (_especial_32 != value)
                {
                    _especial_32 = value;
                    OnPropertyChanged("Especial_32");
                }
            }
        }
        private string _especial_32;
    
        [DataMember]
        public string Especial_33
        {
            get { return _especial_33; }
            set
            {
                if (_especial_33 != value)
                {
                    _especial_33 = value;
                    OnPropertyChanged("Especial_33");
                }
            }
        }
        private string _especial_33;
    
        [DataMember]
        public string Especial_34
        {
            get { return _especial_34; }
            set
            {
                if (_especial_34 != value)
                {
                    _especial_34 = value;
                    OnPropertyChanged("Especial_34");
                }
            }
        }
        private string _especial_34;
    
        [DataMember]
        public string Especial_35
        {
            get { return _especial_35; }
            set
            {
                if (_especial_35 != value)
                {
                    _especial_35 = value;
                    OnPropertyChanged("Especial_35");
                }
            }
        }
        private string _especial_35;
    
        [DataMember]
        public string Especial_36
        {
            get { return _especial_36; }
            set
            {
                if (_especial_36 != value)
                {
                    _especial_36 = value;
                    OnPropertyChanged("Especial_36");
                }
            }
        }
        private string _especial_36;
    
        [DataMember]
        public string Especial_37
        {
            get { return _especial_37; }
            set
            {
                if (_especial_37 != value)
                {
                    _especial_37 = value;
                    OnPropertyChanged("Especial_37");
                }
            }
        }
        private string _especial_37;
    
        [DataMember]
        public string Especial_38
        {
            get { return _especial_38; }
            set
            {
                if (_especial_38 != value)
                {
                    _especial_38 = value;
                    OnPropertyChanged("Especial_38");
                }
            }
        }
        private string _especial_38;
    
        [DataMember]
        public string Especial_39
        {
            get { return _especial_39; }
            set
            {
                if (_especial_39 != value)
                {
                    _especial_39 = value;
                    OnPropertyChanged("Especial_39");
                }
            }
        }
        private string _especial_39;
    
        /// <summary>
        /// Last of the forty Especial strings. Any code that loops over them by name must stop at
        /// 40.
        /// </summary>
        [DataMember]
        public string Especial_40
        {
            get { return _especial_40; }
            set
            {
                if (_especial_40 != value)
                {
                    _especial_40 = value;
                    OnPropertyChanged("Especial_40");
                }
            }
        }
        private string _especial_40;
    
        /// <summary>
        /// Setting this flag only stores it and marks the object Modified. No other property is
        /// locked or rejected by this class when it is true.
        /// </summary>
        [DataMember]
        public bool EsBloqueado
        {
            get { return _esBloqueado; }
            set
            {
                if (_esBloqueado != value)
                {
                    _esBloqueado = value;
                    OnPropertyChanged("EsBloqueado");
                }
            }
        }
        private bool _esBloqueado;
    
        /// <summary>
        /// Like EsBloqueado, this flag clears nothing and blocks nothing. Other members keep
        /// accepting changes while it is true.
        /// </summary>
        [DataMember]
        public bool EsAnulado
        {
            get { return _esAnulado; }
            set
            {
                if (_esAnulado != value)
                {
                    _esAnulado = value;
                    OnPropertyChanged("EsAnulado");
                }
            }
        }
        private bool _esAnulado;
    
        /// <summary>
        /// FechaIniActividad and FechaFinActividad are not checked against each other or against
        /// Fecha.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FechaIniActividad
        {
            get { return _fechaIniActividad; }
            set
            {
                if (_fechaIniActividad != value)
                {
                    _fechaIniActividad = value;
                    OnPropertyChanged("FechaIniActividad");
                }
            }
        }
        private Nullable<System.DateTime> _fechaIniActividad;
    
        [DataMember]
        public Nullable<System.DateTime> FechaFinActividad
        {
            get { return _fechaFinActividad; }
            set
            {
                if (_fechaFinActividad != value)
                {
                    _fechaFinActividad = value;
                    OnPropertyChanged("FechaFinActividad");
                }
            }
        }
        private Nullable<System.DateTime> _fechaFinActividad;
    
        /// <summary>
        /// Nullable, whereas IdCliente is required. A line can therefore exist with no employee id.
        /// </summary>
        [DataMember]
        public Nullable<int> IdEmpleado
        {
            get { return _idEmpleado; }
            set
            {
                if (_idEmpleado != value)
                {
                    _idEmpleado = value;
                    OnPropertyChanged("IdEmpleado");
                }
            }
        }
        private Nullable<int> _idEmpleado;
    
        [DataMember]
        public string NomAutomotor
        {
            get { return _nomAutomotor; }
            set
            {
                if (_nomAutomotor != value)
                {
                    _nomAutomotor = value;
                    OnPropertyChanged("NomAutomotor");
                }
            }
        }
        private string _nomAutomotor;
    
        /// <summary>
        /// Held separately from TotalMov. It is not derived from it, nor TotalMov from it.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SubTotalMov
        {
            get { return _subTotalMov; }
            set
            {
                if (_subTotalMov != value)
                {
                    _subTotalMov = value;
                    OnPropertyChanged("SubTotalMov");
                }
            }
        }
        private Nullable<decimal> _subTotalMov;
    
        [DataMember]
        public string NombresEmpleadoMov
        {
            get { return _nombresEmpleadoMov; }
            set
            {
                if (_nombresEmpleadoMov != value)
                {
                    _nombresEmpleadoMov = value;
                    OnPropertyChanged("NombresEmpleadoMov");
                }
            }
        }
        private string _nombresEmpleadoMov;
    
        /// <summary>
        /// CantidadIni and CantidadFin are free nullable decimals. No ordering between them is
        /// checked.
        /// </summary>
        [DataMember]
        public Nullable<decimal> CantidadIni
        {
            get { return _cantidadIni; }
            set
            {
                if (_cantidadIni != value)
                {
                    _cantidadIni = value;
                    OnPropertyChanged("CantidadIni");
                }
            }
        }
        private Nullable<decimal> _cantidadIni;
    
        [DataMember]
        public Nullable<decimal> CantidadFin
        {
            get { return _cantidadFin; }
            set
            {
                if (_cantidadFin != value)
                {
                    _cantidadFin = value;
                    OnPropertyChanged("CantidadFin");
                }
            }
        }
        private Nullable<decimal> _cantidadFin;
    
        [DataMember]
        public string NotaDcto
        {
            get { return _notaDcto; }
            set
            {
                if (_notaDcto != value)
                {
                    _notaDcto = value;
                    OnPropertyChanged("NotaDcto");
                }
            }
        }
        private string _notaDcto;
    
        /// <summary>
        /// A quantity kept independently of Dcto and NotaDcto.
        /// </summary>
        [DataMember]
        public Nullable<decimal> CantidadDcto
        {
            get { return _cantidadDcto; }
            set
            {
                if (_cantidadDcto != value)
                {
                    _cantidadDcto = value;
                    OnPropertyChanged("CantidadDcto");
                }
            }
        }
        private Nullable<decimal> _cantidadDcto;
    
        [DataMember]
        public string NomUnidad1
        {
            get { return _nomUnidad1; }
            set
            {
                if (_nomUnidad1 != value)
                {
                    _nomUnidad1 = value;
                    OnPropertyChanged("NomUnidad1");
                }
            }
        }
        private string _nomUnidad1;
    
        /// <summary>
        /// Cantidad1 and NomUnidad1 sit beside Cantidad and NomUnidad. No unit conversion links the
        /// two pairs here.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad1
        {
            get { return _cantidad1; }
            set
            {
                if (_cantidad1 != value)
                {
                    _cantidad1 = value;
                    OnPropertyChanged("Cantidad1");
                }
            }
        }
        private Nullable<decimal> _cantidad1;
    
        [DataMember]
        public string NomUnidad
        {
            get { return _nomUnidad; }
            set
            {
                if (_nomUnidad != value)
                {
                    _nomUnidad = value;
                    OnPropertyChanged("NomUnidad");
                }
            }
        }
        private string _nomUnidad;
    
        /// <summary>
        /// Nullable like IdUnidad. The two ids may be equal, differ or be null in any combination.
        /// </summary>
        [DataMember]
        public Nullable<int> IdUnidad1
        {
            get { return _idUnidad1; }
            set
            {
                if (_idUnidad1 != value)
                {
                    _idUnidad1 = value;
                    OnPropertyChanged("IdUnidad1");
                }
            }
        }
        private Nullable<int> _idUnidad1;
    
        /// <summary>
        /// A required int. Unlike the Empresa-prefixed strings, it has no default other than 0.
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
    
        /// <summary>
        /// Defaults to false and has no side effects beyond the usual tracking and notification.
        /// </summary>
        [DataMember]
        public bool EsExcluir
        {
            get { return _esExcluir; }
            set
            {
                if (_esExcluir != value)
                {
                    _esExcluir = value;
                    OnPropertyChanged("EsExcluir");
                }
            }
        }
        private bool _esExcluir;
    
        [DataMember]
        public string CodDocumento
        {
            get { return _codDocumento; }
            set
            {
                if (_codDocumento != value)
                {
                    _codDocumento = value;
                    OnPropertyChanged("CodDocumento");
                }
            }
        }
        private string _codDocumento;
    
        /// <summary>
        /// Stored as text and compared ordinally.
        /// </summary>
        [DataMember]
        public string MovBase
        {
            get { return _movBase; }
            set
            {
                if (_movBase != value)
                {
                    _movBase = value;
                    OnPropertyChanged("MovBase");
                }
            }
        }
        private string _movBase;
    
        [DataMember]
        public string CodInventario
        {
            get { return _codInventario; }
            set
            {
                if (_codInventario != value)
                {
                    _codInventario = value;
                    OnPropertyChanged("CodInventario");
                }
            }
        }
        private string _codInventario;
    
        [DataMember]
        public string NomInventario
        {
            get { return _nomInventario; }
            set
            {
                if (_nomInventario != value)
                {
                    _nomInventario = value;
                    OnPropertyChanged("NomInventario");
                }
            }
        }
        private string _nomInventario;
    
        /// <summary>
        /// A separate string from EmpresaNit; no check digit is computed or verified here.
        /// </summary>
        [DataMember]
        public string EmpresaDV
        {
            get { return _empresaDV; }
            set
            {
                if (_empresaDV != value)
                {
                    _empresaDV = value;
                    OnPropertyChanged("EmpresaDV");
                }
            }
        }
        private string _empresaDV;
    
        /// <summary>
        /// Last data member. It is nullable and not derived from TotalMov or any other value.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ValorComision
        {
            get { return _valorComision; }
            set
            {
                if (_valorComision != value)
                {
                    _valorComision = value;
                    OnPropertyChanged("ValorComision");
                }
            }
        }
        private Nullable<decimal> _valorComision;

        #endregion

        #region Change Tracking
    
        /// <summary>
        /// Every setter calls this after storing its new value. It updates the tracker state first
        /// and then raises the event, so a handler that reads ChangeTracker.State already sees
        /// Modified. [CallerMemberName] supplies propertyName only when the argument is omitted;
        /// the setters here pass literal names instead.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted take priority over Modified. Editing a newly added object leaves
            // it Added, and editing a deleted one leaves it Deleted. Any other state becomes
            // Modified. Reading ChangeTracker here creates a tracker if none exists.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // The event fires only when a handler is attached. With none attached, the state
            // change above still happens.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation: the event is reachable only through an
        /// INotifyPropertyChanged reference, so subscribers must reach it through that interface.
        /// Add and remove forward to the private delegate that OnPropertyChanged invokes.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// This delegate carries no [DataMember], so subscriptions are not serialized and a
        /// deserialized copy starts with no handlers.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Serialized with the values, so the edit state travels with the object.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means callers never see a null tracker; the first read allocates
                // one.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            set
            {
                // Replaces the whole tracker, discarding any state held by the previous instance.
                // Assigning null just makes the next read create a fresh one.
                _changeTracker = value;
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks for this instance. It
        /// is not a data member, and derived classes can read it but only this class can set it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before it assigns any member of this instance.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after every member present in the payload, including ChangeTracker, has been
        /// assigned.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Acts on whichever tracker is attached now. If the payload carried none, the getter
            // creates one first and enables tracking on it.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
}
