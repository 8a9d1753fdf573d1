/*
 * Holds one row of the VEncabezados view as a serializable object: each column is a property with
 * its own private field, and the row also carries two lazily created child collections and a
 * change tracker. Each column setter compares the incoming value with the stored one and, only
 * when they differ, stores it and calls OnPropertyChanged with the property's name.
 * OnPropertyChanged sets the tracker's State to Modified unless the row is Added or Deleted, then
 * raises the explicitly implemented INotifyPropertyChanged event. The two serialization callbacks
 * set IsDeserializing while the stream is read and switch ChangeTrackingEnabled on once the row is
 * restored.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// Row of the view VEncabezados. IsReference keeps one instance per row when it is reached twice in
    /// one graph.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class VEncabezados : IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// IdEncab is serialized under its own property name because DataMember sets no Name, so
        /// renaming this or any other DataMember property changes the element name the other end of
        /// the contract must read. With no Order given, DataContractSerializer writes these members
        /// alphabetically rather than in declaration order. As a non-nullable int, IdEncab reads 0
        /// on a new instance until it is assigned.
        /// </summary>
        [DataMember]
        public int IdEncab
        {
            // The getter only returns the backing field. Unlike the navigation properties and
            // ChangeTracker, no column getter creates or computes anything, so reading a column
            // never changes the row's state.
            get { return _idEncab; }
            set
            {
                // This inequality guard keeps redundant assignments from marking the row Modified.
                // With IdEncab at 7, assigning 7 skips both the store and OnPropertyChanged, while
                // assigning 8 stores 8 and then notifies. On a new instance, assigning 0 also does
                // nothing, because 0 is the field's default.
                if (_idEncab != value)
                {
                    // The field is written before OnPropertyChanged runs, so a PropertyChanged
                    // handler that reads IdEncab back already sees the new value. Swapping these
                    // two lines would hand listeners the old value.
                    _idEncab = value;
                    // This name must match the property name character for character, because
                    // OnPropertyChanged passes it unchanged in PropertyChangedEventArgs. Every
                    // call to OnPropertyChanged in this class passes a literal, so the
                    // CallerMemberName default is never used, and renaming a property means
                    // renaming its literal too.
                    OnPropertyChanged("IdEncab");
                }
            }
        }
        /// <summary>
        /// Backing store for IdEncab. Each column in this file follows the same pattern: one
        /// private field, written in this file only by its own setter.
        /// </summary>
        private int _idEncab;

        /// <summary>
        /// IdEmpresa, like the other non-nullable int columns, cannot hold null. A missing source
        /// value has to arrive as some integer, and an unassigned instance reports 0.
        /// </summary>
        [DataMember]
        public int IdEmpresa
        {
            get { return _idEmpresa; }
            set
            {
                // Integer comparison is exact, so any difference counts as a change, whether 1 to
                // -1 or to int.MinValue. The row is then marked Modified unless it is Added or
                // Deleted.
                if (_idEmpresa != value)
                {
                    _idEmpresa = value;
                    OnPropertyChanged("IdEmpresa");
                }
            }
        }
        private int _idEmpresa;

        /// <summary>
        /// IdDocumento uses the same int guard. Nothing in this class links it to NomDocumento or
        /// CodDocumento, so changing one leaves the others, and their notifications, untouched.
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
        /// IdPrefijo is also reached through the Prefijo property in another part of this partial
        /// class, whose getter and setter read and write IdPrefijo directly. Setting Prefijo
        /// therefore runs this setter and raises a notification named IdPrefijo, never one named
        /// Prefijo.
        /// </summary>
        [DataMember]
        public string IdPrefijo
        {
            get { return _idPrefijo; }
            set
            {
                // String inequality in C# compares contents ordinally, not references, so this
                // guard is sensitive to case and whitespace. "A01" to "a01" counts as a change,
                // and so does null to the empty string. Assigning an equal string built elsewhere
                // does not notify.
                if (_idPrefijo != value)
                {
                    _idPrefijo = value;
                    OnPropertyChanged("IdPrefijo");
                }
            }
        }
        private string _idPrefijo;

        /// <summary>
        /// NomPrefijo is stored separately from IdPrefijo, and neither setter updates the other.
        /// Code that changes the prefix must set both if both are shown.
        /// </summary>
        [DataMember]
        public string NomPrefijo
        {
            get { return _nomPrefijo; }
            set
            {
                if (_nomPrefijo != value)
                {
                    _nomPrefijo = value;
                    OnPropertyChanged("NomPrefijo");
                }
            }
        }
        private string _nomPrefijo;

        /// <summary>
        /// NumDocumento is a non-nullable int, while NumDocumentoExt further down is a string. They
        /// are separate columns, and this class does no conversion between them.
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
        /// Fecha is a nullable DateTime, so null is distinct from every date, including
        /// DateTime.MinValue, and a row can carry no date at all.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Fecha
        {
            get { return _fecha; }
            set
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and null against a
                // date as different, so null to null is silent and null to a date notifies.
                // Between two dates only the ticks are compared. A value with the same ticks but a
                // different DateTimeKind therefore counts as equal, and the old Kind is kept.
                if (_fecha != value)
                {
                    _fecha = value;
                    OnPropertyChanged("Fecha");
                }
            }
        }
        private Nullable<System.DateTime> _fecha;

        /// <summary>
        /// IdCliente1 is a non-nullable int while IdCliente2 below is nullable, so only the second
        /// can be absent. IdCliente1 reports 0 until assigned.
        /// </summary>
        [DataMember]
        public int IdCliente1
        {
            get { return _idCliente1; }
            set
            {
                if (_idCliente1 != value)
                {
                    _idCliente1 = value;
                    OnPropertyChanged("IdCliente1");
                }
            }
        }
        private int _idCliente1;

        /// <summary>
        /// For IdCliente2 the lifted comparison treats null and 0 as different values. Going from
        /// null to 0 notifies, and going from 0 back to null notifies again.
        /// </summary>
        [DataMember]
        public Nullable<int> IdCliente2
        {
            get { return _idCliente2; }
            set
            {
                if (_idCliente2 != value)
                {
                    _idCliente2 = value;
                    OnPropertyChanged("IdCliente2");
                }
            }
        }
        private Nullable<int> _idCliente2;

        /// <summary>
        /// Nota has no length or content check. Any string, including one with line breaks, is
        /// stored as given and compared ordinally on the next assignment.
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
        /// IdFormaPago is nullable and separate from NomFormaPago, IdMedPago and CodMedPago further
        /// down. None of these setters looks at the others.
        /// </summary>
        [DataMember]
        public Nullable<int> IdFormaPago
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
        private Nullable<int> _idFormaPago;

        /// <summary>
        /// NomFormaPago is not looked up from IdFormaPago. If it should follow a new id, the caller
        /// must assign it, and that raises its own separate notification.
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
        /// NomDocumento holds text only. Clearing it to null leaves IdDocumento and CodDocumento as
        /// they were, and only one notification, for NomDocumento, is raised.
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
        /// EmpresaNombre and the other Empresa columns (EmpresaNit, EmpresaDireccion,
        /// EmpresaTelefono, EmpresaCorreoElect, EmpresaResolucion, EmpresaDV) are flat strings on
        /// each row, not a shared object. Two rows with the same IdEmpresa keep independent values,
        /// and editing one row leaves the other unchanged.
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
        /// NombresCliente1 and NombresCliente2 follow the numbering of IdCliente1 and IdCliente2,
        /// but the names are never derived from the ids. Each is set and notified on its own.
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
        /// IdCliente1_IdDir is nullable. The underscore is part of both the property name and the
        /// notified name, so a binding must use IdCliente1_IdDir exactly.
        /// </summary>
        [DataMember]
        public Nullable<int> IdCliente1_IdDir
        {
            get { return _idCliente1_IdDir; }
            set
            {
                if (_idCliente1_IdDir != value)
                {
                    _idCliente1_IdDir = value;
                    OnPropertyChanged("IdCliente1_IdDir");
                }
            }
        }
        private Nullable<int> _idCliente1_IdDir;

        /// <summary>
        /// Direccion, DireccionInmueble, EmpresaDireccion and DireccionHistClinPaciente are four
        /// unrelated string columns. Setting one never touches the others.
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
        /// NomMoneda is a string kept apart from the nullable IdMoneda further down. Changing
        /// IdMoneda does not refresh this name.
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
        /// Vence is a nullable DateTime with no rule linking it to Fecha. A value earlier than
        /// Fecha is stored without complaint.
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
        /// NumPlaca is compared ordinally, so "abc123" and "ABC123" are different values.
        /// Normalising case is left to whoever assigns it.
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
        /// IdAutomotor is a string, unlike the int Id columns around it, so its guard compares
        /// text: "0" and "00" are different values here.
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

        /// <summary>
        /// Identificacion, IdentificacionProp and IdenHistClinPaciente are separate strings. Each
        /// setter notifies only under its own name.
        /// </summary>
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
        /// Telefonos holds whatever single string is assigned. This class does not split or
        /// validate it, and TelefonoContacto, EmpresaTelefono and TelefonosHistClinPaciente are
        /// unrelated columns.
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
        /// NomPc is stored as given. Whitespace counts in the comparison, so "PC1" and "PC1 " are
        /// different values.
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
        /// NumDocumentoExt is text, so a leading zero matters: "007" and "7" are different values
        /// and switching between them notifies.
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
        /// Kilometraje is a nullable int, so the whole int range plus null is accepted. Negative
        /// readings are stored as given.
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
        /// Modelo is a string, so "2015" and " 2015" with a leading space are different values, and
        /// the second assignment notifies.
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
        /// NIT, NitCliente and EmpresaNit are three separate string columns. Their notified names
        /// differ in case, so a listener waiting for "Nit" receives none of them.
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
        /// NombresContacto, TelefonoContacto, EmailContacto and CargoContacto are four independent
        /// strings. Filling one does not require or clear the others.
        /// </summary>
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
        /// ValorTRM is a non-nullable decimal, unlike the nullable sums further down, so it always
        /// holds a number and reports 0 until assigned.
        /// </summary>
        [DataMember]
        public decimal ValorTRM
        {
            get { return _valorTRM; }
            set
            {
                // Decimal equality ignores scale. If the field holds 1.0m and 1.00m is assigned,
                // nothing is stored, no notification goes out, and the field keeps 1.0m. Only a
                // different numeric value, such as 1.0m to 1.01m, gets past the guard.
                if (_valorTRM != value)
                {
                    _valorTRM = value;
                    OnPropertyChanged("ValorTRM");
                }
            }
        }
        private decimal _valorTRM;

        /// <summary>
        /// NombreVend and NombreVend2 are plain strings unrelated to the nullable IdClienteVend
        /// further down. Setting the id leaves both names as they were.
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
        /// IdPlantilla is nullable, and this class does not check it against any list, so any int
        /// or null is kept.
        /// </summary>
        [DataMember]
        public Nullable<int> IdPlantilla
        {
            get { return _idPlantilla; }
            set
            {
                if (_idPlantilla != value)
                {
                    _idPlantilla = value;
                    OnPropertyChanged("IdPlantilla");
                }
            }
        }
        private Nullable<int> _idPlantilla;

        /// <summary>
        /// EsBloqueado is a non-nullable bool that defaults to false. Assigning false to a new
        /// instance is silent; assigning true then raises one notification and marks the row
        /// Modified unless it is Added or Deleted.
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
        /// EsAnulado is independent of EsBloqueado and IdEstado, and no setter looks at the others,
        /// so a row can hold any combination of the three values.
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

        [DataMember]
        public string EmpresaResolucion
        {
            get { return _empresaResolucion; }
            set
            {
                if (_empresaResolucion != value)
                {
                    _empresaResolucion = value;
                    OnPropertyChanged("EmpresaResolucion");
                }
            }
        }
        private string _empresaResolucion;

        /// <summary>
        /// Abrev is compared ordinally, so "ab" and "AB" count as different and switching between
        /// them notifies.
        /// </summary>
        [DataMember]
        public string Abrev
        {
            get { return _abrev; }
            set
            {
                if (_abrev != value)
                {
                    _abrev = value;
                    OnPropertyChanged("Abrev");
                }
            }
        }
        private string _abrev;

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
        /// IdEstado is nullable, and NomEstado above is a separate string. Clearing IdEstado to
        /// null leaves NomEstado as it was.
        /// </summary>
        [DataMember]
        public Nullable<int> IdEstado
        {
            get { return _idEstado; }
            set
            {
                if (_idEstado != value)
                {
                    _idEstado = value;
                    OnPropertyChanged("IdEstado");
                }
            }
        }
        private Nullable<int> _idEstado;

        /// <summary>
        /// CelularCli and EmailCli are stored exactly as assigned. This setter does no format
        /// check, so an address without "@" is accepted.
        /// </summary>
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

        /// <summary>
        /// IdentificacionProp, NombreProp and RegimenProp form one group, and IdentificacionProp,
        /// NombreProp and RegimenProp are neither required together nor cleared together.
        /// </summary>
        [DataMember]
        public string IdentificacionProp
        {
            get { return _identificacionProp; }
            set
            {
                if (_identificacionProp != value)
                {
                    _identificacionProp = value;
                    OnPropertyChanged("IdentificacionProp");
                }
            }
        }
        private string _identificacionProp;

        [DataMember]
        public string NombreProp
        {
            get { return _nombreProp; }
            set
            {
                if (_nombreProp != value)
                {
                    _nombreProp = value;
                    OnPropertyChanged("NombreProp");
                }
            }
        }
        private string _nombreProp;

        /// <summary>
        /// RegimenCli and RegimenProp are separate strings that are never compared with each other.
        /// Each notifies only under its own name.
        /// </summary>
        [DataMember]
        public string RegimenCli
        {
            get { return _regimenCli; }
            set
            {
                if (_regimenCli != value)
                {
                    _regimenCli = value;
                    OnPropertyChanged("RegimenCli");
                }
            }
        }
        private string _regimenCli;

        [DataMember]
        public string RegimenProp
        {
            get { return _regimenProp; }
            set
            {
                if (_regimenProp != value)
                {
                    _regimenProp = value;
                    OnPropertyChanged("RegimenProp");
                }
            }
        }
        private string _regimenProp;

        [DataMember]
        public string DireccionInmueble
        {
            get { return _direccionInmueble; }
            set
            {
                if (_direccionInmueble != value)
                {
                    _direccionInmueble = value;
                    OnPropertyChanged("DireccionInmueble");
                }
            }
        }
        private string _direccionInmueble;

        [DataMember]
        public string NitCliente
        {
            get { return _nitCliente; }
            set
            {
                if (_nitCliente != value)
                {
                    _nitCliente = value;
                    OnPropertyChanged("NitCliente");
                }
            }
        }
        private string _nitCliente;

        /// <summary>
        /// SumReteFuente starts a run of nullable decimal sums. Because they are nullable, null and
        /// 0m are distinct: setting a sum from null to 0m notifies. Between two numbers decimal
        /// equality still ignores scale, so 0m to 0.00m is silent.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SumReteFuente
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
        private Nullable<decimal> _sumReteFuente;

        /// <summary>
        /// SumIva is a nullable decimal distinct from SubIVA and IVA further down. The three
        /// notified names differ in case, so listeners must match case exactly.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SumIva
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
        private Nullable<decimal> _sumIva;

        [DataMember]
        public Nullable<decimal> SumReteIva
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
        private Nullable<decimal> _sumReteIva;

        [DataMember]
        public Nullable<decimal> SumReteIca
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
        private Nullable<decimal> _sumReteIca;

        [DataMember]
        public Nullable<decimal> SumReteFuenteCree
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
        private Nullable<decimal> _sumReteFuenteCree;

        /// <summary>
        /// SumReteIvaRSC is kept separately from SumReteIvaRegimenSimplificadoD and
        /// SumReteIvaRegimenComun, and none of these sums is derived from another.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SumReteIvaRSC
        {
            get { return _sumReteIvaRSC; }
            set
            {
                if (_sumReteIvaRSC != value)
                {
                    _sumReteIvaRSC = value;
                    OnPropertyChanged("SumReteIvaRSC");
                }
            }
        }
        private Nullable<decimal> _sumReteIvaRSC;

        /// <summary>
        /// Credito and Debito are separate nullable decimals. The class neither balances them
        /// against each other nor rejects negative values.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Credito
        {
            get { return _credito; }
            set
            {
                if (_credito != value)
                {
                    _credito = value;
                    OnPropertyChanged("Credito");
                }
            }
        }
        private Nullable<decimal> _credito;

        [DataMember]
        public Nullable<decimal> Debito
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
        private Nullable<decimal> _debito;

        /// <summary>
        /// SubTotal and the amounts after it are stored exactly as assigned. Nothing here
        /// recomputes SubTotal, ValorDcto, SubIVA or TotDoc from one another, so changing one
        /// leaves the rest unchanged.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SubTotal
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
        private Nullable<decimal> _subTotal;

        /// <summary>
        /// SubTotalSinDcto is not computed as SubTotal plus ValorDcto. If 1000m and 100m are
        /// assigned to those two, this column still holds whatever was last assigned to it.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SubTotalSinDcto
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
        private Nullable<decimal> _subTotalSinDcto;

        /// <summary>
        /// ValorDcto accepts any decimal or null, including negatives and values larger than
        /// SubTotal.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ValorDcto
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
        private Nullable<decimal> _valorDcto;

        [DataMember]
        public Nullable<decimal> SubIVA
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
        private Nullable<decimal> _subIVA;

        /// <summary>
        /// TotDoc is not derived here from SubTotal, SubIVA or the sums above it. A caller that
        /// changes any of those must set TotDoc itself if it should follow.
        /// </summary>
        [DataMember]
        public Nullable<decimal> TotDoc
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
        private Nullable<decimal> _totDoc;

        /// <summary>
        /// IdSucursal is nullable and separate from NomSucursal and CodSucursal. Each of the three
        /// changes only through its own setter.
        /// </summary>
        [DataMember]
        public Nullable<int> IdSucursal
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
        private Nullable<int> _idSucursal;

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

        /// <summary>
        /// SumAutoReteCreeC and SumAutoReteCreeD are separate nullable decimals whose names differ
        /// only in the last letter, and that letter is part of each notified name.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SumAutoReteCreeC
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
        private Nullable<decimal> _sumAutoReteCreeC;

        [DataMember]
        public Nullable<decimal> SumAutoReteCreeD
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
        private Nullable<decimal> _sumAutoReteCreeD;

        /// <summary>
        /// The notified name keeps the lowercase "al" exactly as spelt in SumImpuestoalConsumo, so
        /// a binding written with a capital A never receives it.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SumImpuestoalConsumo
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
        private Nullable<decimal> _sumImpuestoalConsumo;

        [DataMember]
        public Nullable<decimal> SumReteIvaRegimenSimplificadoD
        {
            get { return _sumReteIvaRegimenSimplificadoD; }
            set
            {
                if (_sumReteIvaRegimenSimplificadoD != value)
                {
                    _sumReteIvaRegimenSimplificadoD = value;
                    OnPropertyChanged("SumReteIvaRegimenSimplificadoD");
                }
            }
        }
        private Nullable<decimal> _sumReteIvaRegimenSimplificadoD;

        [DataMember]
        public Nullable<decimal> SumDiferidosPasivo
        {
            get { return _sumDiferidosPasivo; }
            set
            {
                if (_sumDiferidosPasivo != value)
                {
                    _sumDiferidosPasivo = value;
                    OnPropertyChanged("SumDiferidosPasivo");
                }
            }
        }
        private Nullable<decimal> _sumDiferidosPasivo;

        [DataMember]
        public Nullable<decimal> SumReteIvaNoDomiciliado
        {
            get { return _sumReteIvaNoDomiciliado; }
            set
            {
                if (_sumReteIvaNoDomiciliado != value)
                {
                    _sumReteIvaNoDomiciliado = value;
                    OnPropertyChanged("SumReteIvaNoDomiciliado");
                }
            }
        }
        private Nullable<decimal> _sumReteIvaNoDomiciliado;

        /// <summary>
        /// SumCuentasPorCobrar and SumCuentasPorPagar are independent. Setting both to 500m raises
        /// two notifications, one under each name, and nothing offsets one against the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SumCuentasPorCobrar
        {
            get { return _sumCuentasPorCobrar; }
            set
            {
                if (_sumCuentasPorCobrar != value)
                {
                    _sumCuentasPorCobrar = value;
                    OnPropertyChanged("SumCuentasPorCobrar");
                }
            }
        }
        private Nullable<decimal> _sumCuentasPorCobrar;

        [DataMember]
        public Nullable<decimal> SumCuentasPorPagar
        {
            get { return _sumCuentasPorPagar; }
            set
            {
                if (_sumCuentasPorPagar != value)
                {
                    _sumCuentasPorPagar = value;
                    OnPropertyChanged("SumCuentasPorPagar");
                }
            }
        }
        private Nullable<decimal> _sumCuentasPorPagar;

        [DataMember]
        public Nullable<decimal> SumReteIvaRegimenComun
        {
            get { return _sumReteIvaRegimenComun; }
            set
            {
                if (_sumReteIvaRegimenComun != value)
                {
                    _sumReteIvaRegimenComun = value;
                    OnPropertyChanged("SumReteIvaRegimenComun");
                }
            }
        }
        private Nullable<decimal> _sumReteIvaRegimenComun;

        [DataMember]
        public Nullable<decimal> SumTesoreria
        {
            get { return _sumTesoreria; }
            set
            {
                if (_sumTesoreria != value)
                {
                    _sumTesoreria = value;
                    OnPropertyChanged("SumTesoreria");
                }
            }
        }
        private Nullable<decimal> _sumTesoreria;

        /// <summary>
        /// SumNormal is one more independent nullable decimal. No setter here adds it to, or checks
        /// it against, the other sums.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SumNormal
        {
            get { return _sumNormal; }
            set
            {
                if (_sumNormal != value)
                {
                    _sumNormal = value;
                    OnPropertyChanged("SumNormal");
                }
            }
        }
        private Nullable<decimal> _sumNormal;

        [DataMember]
        public Nullable<decimal> SumComisionTarjetas
        {
            get { return _sumComisionTarjetas; }
            set
            {
                if (_sumComisionTarjetas != value)
                {
                    _sumComisionTarjetas = value;
                    OnPropertyChanged("SumComisionTarjetas");
                }
            }
        }
        private Nullable<decimal> _sumComisionTarjetas;

        /// <summary>
        /// EsDelete is an int, not a bool, so any integer is stored. The guard treats 1 and 2 as
        /// different values even where callers might use them only as a flag.
        /// </summary>
        [DataMember]
        public int EsDelete
        {
            get { return _esDelete; }
            set
            {
                if (_esDelete != value)
                {
                    _esDelete = value;
                    OnPropertyChanged("EsDelete");
                }
            }
        }
        private int _esDelete;

        /// <summary>
        /// NomAutomotor is not looked up from IdAutomotor, NumPlaca or NumChasis. Each of these
        /// strings changes only through its own setter.
        /// </summary>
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
        /// ValorPago is a nullable decimal kept apart from TotDoc. Nothing here makes it equal to,
        /// or limited by, TotDoc.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ValorPago
        {
            get { return _valorPago; }
            set
            {
                if (_valorPago != value)
                {
                    _valorPago = value;
                    OnPropertyChanged("ValorPago");
                }
            }
        }
        private Nullable<decimal> _valorPago;

        /// <summary>
        /// NomTipoDir is text only and is unrelated to IdCliente1_IdDir. Setting one leaves the
        /// other unchanged.
        /// </summary>
        [DataMember]
        public string NomTipoDir
        {
            get { return _nomTipoDir; }
            set
            {
                if (_nomTipoDir != value)
                {
                    _nomTipoDir = value;
                    OnPropertyChanged("NomTipoDir");
                }
            }
        }
        private string _nomTipoDir;

        /// <summary>
        /// CodDocumento is a string, while IdDocumento is an int. "01" and "1" are different codes
        /// here even though they would be the same integer.
        /// </summary>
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

        [DataMember]
        public string NomTipo
        {
            get { return _nomTipo; }
            set
            {
                if (_nomTipo != value)
                {
                    _nomTipo = value;
                    OnPropertyChanged("NomTipo");
                }
            }
        }
        private string _nomTipo;

        /// <summary>
        /// IVA is a nullable decimal distinct from SubIVA and SumIva. Like every nullable decimal
        /// here, null to 0m notifies, while 19m to 19.00m is silent.
        /// </summary>
        [DataMember]
        public Nullable<decimal> IVA
        {
            get { return _iVA; }
            set
            {
                if (_iVA != value)
                {
                    _iVA = value;
                    OnPropertyChanged("IVA");
                }
            }
        }
        private Nullable<decimal> _iVA;

        /// <summary>
        /// SubTotExento and SubTotGravado are not checked to add up to SubTotal. Each nullable
        /// decimal is stored as assigned.
        /// </summary>
        [DataMember]
        public Nullable<decimal> SubTotExento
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
        private Nullable<decimal> _subTotExento;

        [DataMember]
        public Nullable<decimal> SubTotGravado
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
        private Nullable<decimal> _subTotGravado;

        /// <summary>
        /// Cantidad is a nullable decimal, so fractional quantities such as 2.5m are stored as
        /// given. 2.5m and 2.50m compare equal, so the second assignment is silent.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Cantidad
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
        private Nullable<decimal> _cantidad;

        /// <summary>
        /// EspecialTercero01 to EspecialTercero40 are forty separate string properties with no
        /// array behind them, so reaching slot n means naming its property. Each notified name
        /// keeps the two-digit padding: slot 7 notifies as "EspecialTercero07", not
        /// "EspecialTercero7".
        /// </summary>
        [DataMember]
        public string EspecialTercero01
        {
            get { return _especialTercero01; }
            set
            {
                if (_especialTercero01 != value)
                {
                    _especialTercero01 = value;
                    OnPropertyChanged("EspecialTercero01");
                }
            }
        }
        private string _especialTercero01;

        [DataMember]
        public string EspecialTercero02
        {
            get { return _especialTercero02; }
            set
            {
                if (_especialTercero02 != value)
                {
                    _especialTercero02 = value;
                    OnPropertyChanged("EspecialTercero02");
                }
            }
        }
        private string _especialTercero02;

        [DataMember]
        public string EspecialTercero03
        {
            get { return _especialTercero03; }
            set
            {
                if (_especialTercero03 != value)
                {
                    _especialTercero03 = value;
                    OnPropertyChanged("EspecialTercero03");
                }
            }
        }
        private string _especialTercero03;

        [DataMember]
        public string EspecialTercero04
        {
            get { return _especialTercero04; }
            set
            {
                if (_especialTercero04 != value)
                {
                    _especialTercero04 = value;
                    OnPropertyChanged("EspecialTercero04");
                }
            }
        }
        private string _especialTercero04;

        [DataMember]
        public string EspecialTercero05
        {
            get { return _especialTercero05; }
            set
            {
                if (_especialTercero05 != value)
                {
                    _especialTercero05 = value;
                    OnPropertyChanged("EspecialTercero05");
                }
            }
        }
        private string _especialTercero05;

        [DataMember]
        public string EspecialTercero06
        {
            get { return _especialTercero06; }
            set
            {
                if (_especialTercero06 != value)
                {
                    _especialTercero06 = value;
                    OnPropertyChanged("EspecialTercero06");
                }
            }
        }
        private string _especialTercero06;

        [DataMember]
        public string EspecialTercero07
        {
            get { return _especialTercero07; }
            set
            {
                if (_especialTercero07 != value)
                {
                    _especialTercero07 = value;
                    OnPropertyChanged("EspecialTercero07");
                }
            }
        }
        private string _especialTercero07;

        [DataMember]
        public string EspecialTercero08
        {
            get { return _especialTercero08; }
            set
            {
                if (_especialTercero08 != value)
                {
                    _especialTercero08 = value;
                    OnPropertyChanged("EspecialTercero08");
                }
            }
        }
        private string _especialTercero08;

        [DataMember]
        public string EspecialTercero09
        {
            get { return _especialTercero09; }
            set
            {
                if (_especialTercero09 != value)
                {
                    _especialTercero09 = value;
                    OnPropertyChanged("EspecialTercero09");
                }
            }
        }
        private string _especialTercero09;

        [DataMember]
        public string EspecialTercero10
        {
            get { return _especialTercero10; }
            set
            {
                if (_especialTercero10 != value)
                {
                    _especialTercero10 = value;
                    OnPropertyChanged("EspecialTercero10");
                }
            }
        }
        private string _especialTercero10;

        [DataMember]
        public string EspecialTercero11
        {
            get { return _especialTercero11; }
            set
            {
                if (_especialTercero11 != value)
                {
                    _especialTercero11 = value;
                    OnPropertyChanged("EspecialTercero11");
                }
            }
        }
        private string _especialTercero11;

        [DataMember]
        public string EspecialTercero12
        {
            get { return _especialTercero12; }
            set
            {
                if (_especialTercero12 != value)
                {
                    _especialTercero12 = value;
                    OnPropertyChanged("EspecialTercero12");
                }
            }
        }
        private string _especialTercero12;

        [DataMember]
        public string EspecialTercero13
        {
            get { return _especialTercero13; }
            set
            {
                if (_especialTercero13 != value)
                {
                    _especialTercero13 = value;
                    OnPropertyChanged("EspecialTercero13");
                }
            }
        }
        private string _especialTercero13;

        [DataMember]
        public string EspecialTercero14
        {
            get { return _especialTercero14; }
            set
            {
                if (_especialTercero14 != value)
                {
                    _especialTercero14 = value;
                    OnPropertyChanged("EspecialTercero14");
                }
            }
        }
        private string _especialTercero14;

        [DataMember]
        public string EspecialTercero15
        {
            get { return _especialTercero15; }
            set
            {
                if (_especialTercero15 != value)
                {
                    _especialTercero15 = value;
                    OnPropertyChanged("EspecialTercero15");
                }
            }
        }
        private string _especialTercero15;

        [DataMember]
        public string EspecialTercero16
        {
            get { return _especialTercero16; }
            set
            {
                if (_especialTercero16 != value)
                {
                    _especialTercero16 = value;
                    OnPropertyChanged("EspecialTercero16");
                }
            }
        }
        private string _especialTercero16;

        [DataMember]
        public string EspecialTercero17
        {
            get { return _especialTercero17; }
            set
            {
                if (_especialTercero17 != value)
                {
                    _especialTercero17 = value;
                    OnPropertyChanged("EspecialTercero17");
                }
            }
        }
        private string _especialTercero17;

        [DataMember]
        public string EspecialTercero18
        {
            get { return _especialTercero18; }
            set
            {
                if (_especialTercero18 != value)
                {
                    _especialTercero18 = value;
                    OnPropertyChanged("EspecialTercero18");
                }
            }
        }
        private string _especialTercero18;

        [DataMember]
        public string EspecialTercero19
        {
            get { return _especialTercero19; }
            set
            {
                if (_especialTercero19 != value)
                {
                    _especialTercero19 = value;
                    OnPropertyChanged("EspecialTercero19");
                }
            }
        }
        private string _especialTercero19;

        /// <summary>
        /// Each slot has its own field, so clearing EspecialTercero20 to null leaves its neighbours
        /// untouched and raises one notification for this slot only.
        /// </summary>
        [DataMember]
        public string EspecialTercero20
        {
            get { return _especialTercero20; }
            set
            {
                if (_especialTercero20 != value)
                {
                    _especialTercero20 = value;
                    OnPropertyChanged("EspecialTercero20");
                }
            }
        }
        private string _especialTercero20;

        [DataMember]
        public string EspecialTercero21
        {
            get { return _especialTercero21; }
            set
            {
                if (_especialTercero21 != value)
                {
                    _especialTercero21 = value;
                    OnPropertyChanged("EspecialTercero21");
                }
            }
        }
        private string _especialTercero21;

        [DataMember]
        public string EspecialTercero22
        {
            get { return _especialTercero22; }
            set
            {
                if (_especialTercero22 != value)
                {
                    _especialTercero22 = value;
                    OnPropertyChanged("EspecialTercero22");
                }
            }
        }
        private string _especialTercero22;

        [DataMember]
        public string EspecialTercero23
        {
            get { return _especialTercero23; }
            set
            {
                if (_especialTercero23 != value)
                {
                    _especialTercero23 = value;
                    OnPropertyChanged("EspecialTercero23");
                }
            }
        }
        private string _especialTercero23;

        [DataMember]
        public string EspecialTercero24
        {
            get { return _especialTercero24; }
            set
            {
                if (_especialTercero24 != value)
                {
                    _especialTercero24 = value;
                    OnPropertyChanged("EspecialTercero24");
                }
            }
        }
        private string _especialTercero24;

        [DataMember]
        public string EspecialTercero25
        {
            get { return _especialTercero25; }
            set
            {
                if (_especialTercero25 != value)
                {
                    _especialTercero25 = value;
                    OnPropertyChanged("EspecialTercero25");
                }
            }
        }
        private string _especialTercero25;

        [DataMember]
        public string EspecialTercero26
        {
            get { return _especialTercero26; }
            set
            {
                if (_especialTercero26 != value)
                {
                    _especialTercero26 = value;
                    OnPropertyChanged("EspecialTercero26");
                }
            }
        }
        private string _especialTercero26;

        [DataMember]
        public string EspecialTercero27
        {
            get { return _especialTercero27; }
            set
            {
                if (_especialTercero27 != value)
                {
                    _especialTercero27 = value;
                    OnPropertyChanged("EspecialTercero27");
                }
            }
        }
        private string _especialTercero27;

        [DataMember]
        public string EspecialTercero28
        {
            get { return _especialTercero28; }
            set
            {
                if (_especialTercero28 != value)
                {
                    _especialTercero28 = value;
                    OnPropertyChanged("EspecialTercero28");
                }
            }
        }
        private string _especialTercero28;

        [DataMember]
        public string EspecialTercero29
        {
            get { return _especialTercero29; }
            set
            {
                if (_especialTercero29 != value)
                {
                    _especialTercero29 = value;
                    OnPropertyChanged("EspecialTercero29");
                }
            }
        }
        private string _especialTercero29;

        [DataMember]
        public string EspecialTercero30
        {
            get { return _especialTercero30; }
            set
            {
                if (_especialTercero30 != value)
                {
                    _especialTercero30 = value;
                    OnPropertyChanged("EspecialTercero30");
                }
            }
        }
        private string _especialTercero30;

        [DataMember]
        public string EspecialTercero31
        {
            get { return _especialTercero31; }
            set
            {
                if (_especialTercero31 != value)
                {
                    _especialTercero31 = value;
                    OnPropertyChanged("EspecialTercero31");
                }
            }
        }
        private string _especialTercero31;

        [DataMember]
        public string EspecialTercero32
        {
            get { return _especialTercero32; }
            set
            {
                if (_especialTercero32 != value)
                {
                    _especialTercero32 = value;
                    OnPropertyChanged("EspecialTercero32");
                }
            }
        }
        private string _especialTercero32;

        [DataMember]
        public string EspecialTercero33
        {
            get { return _especialTercero33; }
            set
            {
                if (_especialTercero33 != value)
                {
                    _especialTercero33 = value;
                    OnPropertyChanged("EspecialTercero33");
                }
            }
        }
        private string _especialTercero33;

        [DataMember]
        public string EspecialTercero34
        {
            get { return _especialTercero34; }
            set
            {
                if (_especialTercero34 != value)
                {
                    _especialTercero34 = value;
                    OnPropertyChanged("EspecialTercero34");
                }
            }
        }
        private string _especialTercero34;

        [DataMember]
        public string EspecialTercero35
        {
            get { return _especialTercero35; }
            set
            {
                if (_especialTercero35 != value)
                {
                    _especialTercero35 = value;
                    OnPropertyChanged("EspecialTercero35");
                }
            }
        }
        private string _especialTercero35;

        [DataMember]
        public string EspecialTercero36
        {
            get { return _especialTercero36; }
            set
            {
                if (_especialTercero36 != value)
                {
                    _especialTercero36 = value;
                    OnPropertyChanged("EspecialTercero36");
                }
            }
        }
        private string _especialTercero36;

        [DataMember]
        public string EspecialTercero37
        {
            get { return _especialTercero37; }
            set
            {
                if (_especialTercero37 != value)
                {
                    _especialTercero37 = value;
                    OnPropertyChanged("EspecialTercero37");
                }
            }
        }
        private string _especialTercero37;

        [DataMember]
        public string EspecialTercero38
        {
            get { return _especialTercero38; }
            set
            {
                if (_especialTercero38 != value)
                {
                    _especialTercero38 = value;
                    OnPropertyChanged("EspecialTercero38");
                }
            }
        }
        private string _especialTercero38;

        [DataMember]
        public string EspecialTercero39
        {
            get { return _especialTercero39; }
            set
            {
                if (_especialTercero39 != value)
                {
                    _especialTercero39 = value;
                    OnPropertyChanged("EspecialTercero39");
                }
            }
        }
        private string _especialTercero39;

        /// <summary>
        /// EspecialTercero40 closes the forty-slot run. A forty-first slot would need its own
        /// property, field, DataMember attribute and name literal.
        /// </summary>
        [DataMember]
        public string EspecialTercero40
        {
            get { return _especialTercero40; }
            set
            {
                if (_especialTercero40 != value)
                {
                    _especialTercero40 = value;
                    OnPropertyChanged("EspecialTercero40");
                }
            }
        }
        private string _especialTercero40;

        /// <summary>
        /// Especial01 to Especial40 are a second set of forty string slots, separate from the
        /// EspecialTercero set. Especial07 and EspecialTercero07 are different properties with
        /// different fields and notified names.
        /// </summary>
        [DataMember]
        public string Especial01
        {
            get { return _especial01; }
            set
            {
                if (_especial01 != value)
                {
                    _especial01 = value;
                    OnPropertyChanged("Especial01");
                }
            }
        }
        private string _especial01;

        [DataMember]
        public string Especial02
        {
            get { return _especial02; }
            set
            {
                if (_especial02 != value)
                {
                    _especial02 = value;
                    OnPropertyChanged("Especial02");
                }
            }
        }
        private string _especial02;

        [DataMember]
        public string Especial03
        {
            get { return _especial03; }
            set
            {
                if (_especial03 != value)
                {
                    _especial03 = value;
                    OnPropertyChanged("Especial03");
                }
            }
        }
        private string _especial03;

        [DataMember]
        public string Especial04
        {
            get { return _especial04; }
            set
            {
                if (_especial04 != value)
                {
                    _especial04 = value;
                    OnPropertyChanged("Especial04");
                }
            }
        }
        private string _especial04;

        [DataMember]
        public string Especial05
        {
            get { return _especial05; }
            set
            {
                if (_especial05 != value)
                {
                    _especial05 = value;
                    OnPropertyChanged("Especial05");
                }
            }
        }
        private string _especial05;

        [DataMember]
        public string Especial06
        {
            get { return _especial06; }
            set
            {
                if (_especial06 != value)
                {
                    _especial06 = value;
                    OnPropertyChanged("Especial06");
                }
            }
        }
        private string _especial06;

        [DataMember]
        public string Especial07
        {
            get { return _especial07; }
            set
            {
                if (_especial07 != value)
                {
                    _especial07 = value;
                    OnPropertyChanged("Especial07");
                }
            }
        }
        private string _especial07;

        [DataMember]
        public string Especial08
        {
            get { return _especial08; }
            set
            {
                if (_especial08 != value)
                {
                    _especial08 = value;
                    OnPropertyChanged("Especial08");
                }
            }
        }
        private string _especial08;

        [DataMember]
        public string Especial09
        {
            get { return _especial09; }
            set
            {
                if (_especial09 != value)
                {
                    _especial09 = value;
                    OnPropertyChanged("Especial09");
                }
            }
        }
        private string _especial09;

        [DataMember]
        public string Especial10
        {
            get { return _especial10; }
            set
            {
                if (_especial10 != value)
                {
                    _especial10 = value;
                    OnPropertyChanged("Especial10");
                }
            }
        }
        private string _especial10;

        [DataMember]
        public string Especial11
        {
            get { return _especial11; }
            set
            {
                if (_especial11 != value)
                {
                    _especial11 = value;
                    OnPropertyChanged("Especial11");
                }
            }
        }
        private string _especial11;

        [DataMember]
        public string Especial12
        {
            get { return _especial12; }
            set
            {
                if (_especial12 != value)
                {
                    _especial12 = value;
                    OnPropertyChanged("Especial12");
                }
            }
        }
        private string _especial12;

        [DataMember]
        public string Especial13
        {
            get { return _especial13; }
            set
            {
                if (_especial13 != value)
                {
                    _especial13 = value;
                    OnPropertyChanged("Especial13");
                }
            }
        }
        private string _especial13;

        [DataMember]
        public string Especial14
        {
            get { return _especial14; }
            set
            {
                if (_especial14 != value)
                {
                    _especial14 = value;
                    OnPropertyChanged("Especial14");
                }
            }
        }
        private string _especial14;

        [DataMember]
        public string Especial15
        {
            get { return _especial15; }
            set
            {
                if (_especial15 != value)
                {
                    _especial15 = value;
                    OnPropertyChanged("Especial15");
                }
            }
        }
        private string _especial15;

        [DataMember]
        public string Especial16
        {
            get { return _especial16; }
            set
            {
                if (_especial16 != value)
                {
                    _especial16 = value;
                    OnPropertyChanged("Especial16");
                }
            }
        }
        private string _especial16;

        [DataMember]
        public string Especial17
        {
            get { return _especial17; }
            set
            {
                if (_especial17 != value)
                {
                    _especial17 = value;
                    OnPropertyChanged("Especial17");
                }
            }
        }
        private string _especial17;

        [DataMember]
        public string Especial18
        {
            get { return _especial18; }
            set
            {
                if (_especial18 != value)
                {
                    _especial18 = value;
                    OnPropertyChanged("Especial18");
                }
            }
        }
        private string _especial18;

        [DataMember]
        public string Especial19
        {
            get { return _especial19; }
            set
            {
                if (_especial19 != value)
                {
                    _especial19 = value;
                    OnPropertyChanged("Especial19");
                }
            }
        }
        private string _especial19;

        [DataMember]
        public string Especial20
        {
            get { return _especial20; }
            set
            {
                if (_especial20 != value)
                {
                    _especial20 = value;
                    OnPropertyChanged("Especial20");
                }
            }
        }
        private string _especial20;

        [DataMember]
        public string Especial21
        {
            get { return _especial21; }
            set
            {
                if (_especial21 != value)
                {
                    _especial21 = value;
                    OnPropertyChanged("Especial21");
                }
            }
        }
        private string _especial21;

        [DataMember]
        public string Especial22
        {
            get { return _especial22; }
            set
            {
                if (_especial22 != value)
                {
                    _especial22 = value;
                    OnPropertyChanged("Especial22");
                }
            }
        }
        private string _especial22;

        [DataMember]
        public string Especial23
        {
            get { return _especial23; }
            set
            {
                if (_especial23 != value)
                {
                    _especial23 = value;
                    OnPropertyChanged("Especial23");
                }
            }
        }
        private string _especial23;

        [DataMember]
        public string Especial24
        {
            get { return _especial24; }
            set
            {
                if (_especial24 != value)
                {
                    _especial24 = value;
                    OnPropertyChanged("Especial24");
                }
            }
        }
        private string _especial24;

        [DataMember]
        public string Especial25
        {
            get { return _especial25; }
            set
            {
                if (_especial25 != value)
                {
                    _especial25 = value;
                    OnPropertyChanged("Especial25");
                }
            }
        }
        private string _especial25;

        [DataMember]
        public string Especial26
        {
            get { return _especial26; }
            set
            {
                if (_especial26 != value)
                {
                    _especial26 = value;
                    OnPropertyChanged("Especial26");
                }
            }
        }
        private string _especial26;

        [DataMember]
        public string Especial27
        {
            get { return _especial27; }
            set
            {
                if (_especial27 != value)
                {
                    _especial27 = value;
                    OnPropertyChanged("Especial27");
                }
            }
        }
        private string _especial27;

        [DataMember]
        public string Especial28
        {
            get { return _especial28; }
            set
            {
                if (_especial28 != value)
                {
                    _especial28 = value;
                    OnPropertyChanged("Especial28");
                }
            }
        }
        private string _especial28;

        [DataMember]
        public string Especial29
        {
            get { return _especial29; }
            set
            {
                if (_especial29 != value)
                {
                    _especial29 = value;
                    OnPropertyChanged("Especial29");
                }
            }
        }
        private string _especial29;

        [DataMember]
        public string Especial30
        {
            get { return _especial30; }
            set
            {
                if (_especial30 != value)
                {
                    _especial30 = value;
                    OnPropertyChanged("Especial30");
                }
            }
        }
        private string _especial30;

        [DataMember]
        public string Especial31
        {
            get { return _especial31; }
            set
            {
                if (_especial31 != value)
                {
                    _especial31 = value;
                    OnPropertyChanged("Especial31");
                }
            }
        }
        private string _especial31;

        [DataMember]
        public string Especial32
        {
            get { return _especial32; }
            set
            {
                if (_especial32 != value)
                {
                    _especial32 = value;
                    OnPropertyChanged("Especial32");
                }
            }
        }
        private string _especial32;

        [DataMember]
        public string Especial33
        {
            get { return _especial33; }
            set
            {
                if (_especial33 != value)
                {
                    _especial33 = value;
                    OnPropertyChanged("Especial33");
                }
            }
        }
        private string _especial33;

        [DataMember]
        public string Especial34
        {
            get { return _especial34; }
            set
            {
                if (_especial34 != value)
                {
                    _especial34 = value;
                    OnPropertyChanged("Especial34");
                }
            }
        }
        private string _especial34;

        [DataMember]
        public string Especial35
        {
            get { return _especial35; }
            set
            {
                if (_especial35 != value)
                {
                    _especial35 = value;
                    OnPropertyChanged("Especial35");
                }
            }
        }
        private string _especial35;

        [DataMember]
        public string Especial36
        {
            get { return _especial36; }
            set
            {
                if (_especial36 != value)
                {
                    _especial36 = value;
                    OnPropertyChanged("Especial36");
                }
            }
        }
        private string _especial36;

        [DataMember]
        public string Especial37
        {
            get { return _especial37; }
            set
            {
                if (_especial37 != value)
                {
                    _especial37 = value;
                    OnPropertyChanged("Especial37");
                }
            }
        }
        private string _especial37;

        [DataMember]
        public string Especial38
        {
            get { return _especial38; }
            set
            {
                if (_especial38 != value)
                {
                    _especial38 = value;
                    OnPropertyChanged("Especial38");
                }
            }
        }
        private string _especial38;

        [DataMember]
        public string Especial39
        {
            get { return _especial39; }
            set
            {
                if (_especial39 != value)
                {
                    _especial39 = value;
                    OnPropertyChanged("Especial39");
                }
            }
        }
        private string _especial39;

        /// <summary>
        /// Especial40 ends the second set. As with the first set, assigning it touches no other
        /// slot.
        /// </summary>
        [DataMember]
        public string Especial40
        {
            get { return _especial40; }
            set
            {
                if (_especial40 != value)
                {
                    _especial40 = value;
                    OnPropertyChanged("Especial40");
                }
            }
        }
        private string _especial40;

        /// <summary>
        /// DVCliente and EmpresaDV are stored as strings, so the guard compares text: "0" differs
        /// from both the empty string and null.
        /// </summary>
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
        /// IdHistClinPaciente is nullable, and setting it to null does not clear any other HistClin
        /// column. Each column that follows keeps its value until assigned directly.
        /// </summary>
        [DataMember]
        public Nullable<int> IdHistClinPaciente
        {
            get { return _idHistClinPaciente; }
            set
            {
                if (_idHistClinPaciente != value)
                {
                    _idHistClinPaciente = value;
                    OnPropertyChanged("IdHistClinPaciente");
                }
            }
        }
        private Nullable<int> _idHistClinPaciente;

        /// <summary>
        /// TipoIdenHistClinPaciente and IdenHistClinPaciente are separate strings. Neither setter
        /// checks one against the other.
        /// </summary>
        [DataMember]
        public string TipoIdenHistClinPaciente
        {
            get { return _tipoIdenHistClinPaciente; }
            set
            {
                if (_tipoIdenHistClinPaciente != value)
                {
                    _tipoIdenHistClinPaciente = value;
                    OnPropertyChanged("TipoIdenHistClinPaciente");
                }
            }
        }
        private string _tipoIdenHistClinPaciente;

        [DataMember]
        public string IdenHistClinPaciente
        {
            get { return _idenHistClinPaciente; }
            set
            {
                if (_idenHistClinPaciente != value)
                {
                    _idenHistClinPaciente = value;
                    OnPropertyChanged("IdenHistClinPaciente");
                }
            }
        }
        private string _idenHistClinPaciente;

        [DataMember]
        public string NombresHistClinPaciente
        {
            get { return _nombresHistClinPaciente; }
            set
            {
                if (_nombresHistClinPaciente != value)
                {
                    _nombresHistClinPaciente = value;
                    OnPropertyChanged("NombresHistClinPaciente");
                }
            }
        }
        private string _nombresHistClinPaciente;

        [DataMember]
        public string ApellidosHistClinPaciente
        {
            get { return _apellidosHistClinPaciente; }
            set
            {
                if (_apellidosHistClinPaciente != value)
                {
                    _apellidosHistClinPaciente = value;
                    OnPropertyChanged("ApellidosHistClinPaciente");
                }
            }
        }
        private string _apellidosHistClinPaciente;

        /// <summary>
        /// EdadHistClinPaciente is a stored nullable int, not computed from
        /// FechaNaciHistClinPaciente. Setting the birth date leaves this value unchanged, so the
        /// two can disagree unless the caller sets both.
        /// </summary>
        [DataMember]
        public Nullable<int> EdadHistClinPaciente
        {
            get { return _edadHistClinPaciente; }
            set
            {
                if (_edadHistClinPaciente != value)
                {
                    _edadHistClinPaciente = value;
                    OnPropertyChanged("EdadHistClinPaciente");
                }
            }
        }
        private Nullable<int> _edadHistClinPaciente;

        /// <summary>
        /// FechaNaciHistClinPaciente follows the nullable DateTime rule: null to null is silent,
        /// and between two dates only ticks are compared, so a change of Kind alone does not
        /// notify.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FechaNaciHistClinPaciente
        {
            get { return _fechaNaciHistClinPaciente; }
            set
            {
                if (_fechaNaciHistClinPaciente != value)
                {
                    _fechaNaciHistClinPaciente = value;
                    OnPropertyChanged("FechaNaciHistClinPaciente");
                }
            }
        }
        private Nullable<System.DateTime> _fechaNaciHistClinPaciente;

        [DataMember]
        public string TelefonosHistClinPaciente
        {
            get { return _telefonosHistClinPaciente; }
            set
            {
                if (_telefonosHistClinPaciente != value)
                {
                    _telefonosHistClinPaciente = value;
                    OnPropertyChanged("TelefonosHistClinPaciente");
                }
            }
        }
        private string _telefonosHistClinPaciente;

        /// <summary>
        /// MedPrepContratoHistClin, IdenPrepagadaHistClin and NomPrepagadaHistClin form one group,
        /// mirrored by the three Eps columns below. Neither group is checked for completeness.
        /// </summary>
        [DataMember]
        public string MedPrepContratoHistClin
        {
            get { return _medPrepContratoHistClin; }
            set
            {
                if (_medPrepContratoHistClin != value)
                {
                    _medPrepContratoHistClin = value;
                    OnPropertyChanged("MedPrepContratoHistClin");
                }
            }
        }
        private string _medPrepContratoHistClin;

        [DataMember]
        public string IdenPrepagadaHistClin
        {
            get { return _idenPrepagadaHistClin; }
            set
            {
                if (_idenPrepagadaHistClin != value)
                {
                    _idenPrepagadaHistClin = value;
                    OnPropertyChanged("IdenPrepagadaHistClin");
                }
            }
        }
        private string _idenPrepagadaHistClin;

        [DataMember]
        public string NomPrepagadaHistClin
        {
            get { return _nomPrepagadaHistClin; }
            set
            {
                if (_nomPrepagadaHistClin != value)
                {
                    _nomPrepagadaHistClin = value;
                    OnPropertyChanged("NomPrepagadaHistClin");
                }
            }
        }
        private string _nomPrepagadaHistClin;

        [DataMember]
        public string EpsContratoHistClin
        {
            get { return _epsContratoHistClin; }
            set
            {
                if (_epsContratoHistClin != value)
                {
                    _epsContratoHistClin = value;
                    OnPropertyChanged("EpsContratoHistClin");
                }
            }
        }
        private string _epsContratoHistClin;

        [DataMember]
        public string IdenEpsHistClin
        {
            get { return _idenEpsHistClin; }
            set
            {
                if (_idenEpsHistClin != value)
                {
                    _idenEpsHistClin = value;
                    OnPropertyChanged("IdenEpsHistClin");
                }
            }
        }
        private string _idenEpsHistClin;

        [DataMember]
        public string NomEpsHistClin
        {
            get { return _nomEpsHistClin; }
            set
            {
                if (_nomEpsHistClin != value)
                {
                    _nomEpsHistClin = value;
                    OnPropertyChanged("NomEpsHistClin");
                }
            }
        }
        private string _nomEpsHistClin;

        /// <summary>
        /// FechaIniHistClinPaciente and FechaFinHistClinPaciente are set independently, and no
        /// setter checks that the start comes before the end.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FechaIniHistClinPaciente
        {
            get { return _fechaIniHistClinPaciente; }
            set
            {
                if (_fechaIniHistClinPaciente != value)
                {
                    _fechaIniHistClinPaciente = value;
                    OnPropertyChanged("FechaIniHistClinPaciente");
                }
            }
        }
        private Nullable<System.DateTime> _fechaIniHistClinPaciente;

        [DataMember]
        public Nullable<System.DateTime> FechaFinHistClinPaciente
        {
            get { return _fechaFinHistClinPaciente; }
            set
            {
                if (_fechaFinHistClinPaciente != value)
                {
                    _fechaFinHistClinPaciente = value;
                    OnPropertyChanged("FechaFinHistClinPaciente");
                }
            }
        }
        private Nullable<System.DateTime> _fechaFinHistClinPaciente;

        [DataMember]
        public string GeneroHistClinPaciente
        {
            get { return _generoHistClinPaciente; }
            set
            {
                if (_generoHistClinPaciente != value)
                {
                    _generoHistClinPaciente = value;
                    OnPropertyChanged("GeneroHistClinPaciente");
                }
            }
        }
        private string _generoHistClinPaciente;

        [DataMember]
        public string CelularHistClinPaciente
        {
            get { return _celularHistClinPaciente; }
            set
            {
                if (_celularHistClinPaciente != value)
                {
                    _celularHistClinPaciente = value;
                    OnPropertyChanged("CelularHistClinPaciente");
                }
            }
        }
        private string _celularHistClinPaciente;

        [DataMember]
        public string DireccionHistClinPaciente
        {
            get { return _direccionHistClinPaciente; }
            set
            {
                if (_direccionHistClinPaciente != value)
                {
                    _direccionHistClinPaciente = value;
                    OnPropertyChanged("DireccionHistClinPaciente");
                }
            }
        }
        private string _direccionHistClinPaciente;

        /// <summary>
        /// CodigoInterno is text and compared ordinally, so trailing spaces make two codes differ.
        /// </summary>
        [DataMember]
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

        /// <summary>
        /// Zona1 is a single string column, and no other Zona property is declared here.
        /// </summary>
        [DataMember]
        public string Zona1
        {
            get { return _zona1; }
            set
            {
                if (_zona1 != value)
                {
                    _zona1 = value;
                    OnPropertyChanged("Zona1");
                }
            }
        }
        private string _zona1;

        /// <summary>
        /// ValorPuntos and SaldoPuntosCliente are separate nullable decimals. Neither setter adds
        /// to or subtracts from the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> ValorPuntos
        {
            get { return _valorPuntos; }
            set
            {
                if (_valorPuntos != value)
                {
                    _valorPuntos = value;
                    OnPropertyChanged("ValorPuntos");
                }
            }
        }
        private Nullable<decimal> _valorPuntos;

        [DataMember]
        public Nullable<decimal> SaldoPuntosCliente
        {
            get { return _saldoPuntosCliente; }
            set
            {
                if (_saldoPuntosCliente != value)
                {
                    _saldoPuntosCliente = value;
                    OnPropertyChanged("SaldoPuntosCliente");
                }
            }
        }
        private Nullable<decimal> _saldoPuntosCliente;

        /// <summary>
        /// FeCUFE is a string kept exactly as given, and the ordinal guard notifies only when its
        /// text changes. FeCufeND further down is a different column whose notified name differs in
        /// case.
        /// </summary>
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

        /// <summary>
        /// FeFechaAutorizacion follows the nullable DateTime rule: null to null is silent, and
        /// between two dates only ticks are compared.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FeFechaAutorizacion
        {
            get { return _feFechaAutorizacion; }
            set
            {
                if (_feFechaAutorizacion != value)
                {
                    _feFechaAutorizacion = value;
                    OnPropertyChanged("FeFechaAutorizacion");
                }
            }
        }
        private Nullable<System.DateTime> _feFechaAutorizacion;

        /// <summary>
        /// FeIdProveedor is nullable, and NomProveedor is its own string column. Changing the id
        /// does not refresh the name.
        /// </summary>
        [DataMember]
        public Nullable<int> FeIdProveedor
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
        private Nullable<int> _feIdProveedor;

        [DataMember]
        public string NomProveedor
        {
            get { return _nomProveedor; }
            set
            {
                if (_nomProveedor != value)
                {
                    _nomProveedor = value;
                    OnPropertyChanged("NomProveedor");
                }
            }
        }
        private string _nomProveedor;

        /// <summary>
        /// FeNomEstadoDian and FeNomEstadoProvee are strings that are not tied to FeIdEstadoDian or
        /// FeEstProveedor. Each is updated only by its own setter.
        /// </summary>
        [DataMember]
        public string FeNomEstadoDian
        {
            get { return _feNomEstadoDian; }
            set
            {
                if (_feNomEstadoDian != value)
                {
                    _feNomEstadoDian = value;
                    OnPropertyChanged("FeNomEstadoDian");
                }
            }
        }
        private string _feNomEstadoDian;

        [DataMember]
        public string FeNomEstadoProvee
        {
            get { return _feNomEstadoProvee; }
            set
            {
                if (_feNomEstadoProvee != value)
                {
                    _feNomEstadoProvee = value;
                    OnPropertyChanged("FeNomEstadoProvee");
                }
            }
        }
        private string _feNomEstadoProvee;

        [DataMember]
        public string NomConcepto
        {
            get { return _nomConcepto; }
            set
            {
                if (_nomConcepto != value)
                {
                    _nomConcepto = value;
                    OnPropertyChanged("NomConcepto");
                }
            }
        }
        private string _nomConcepto;

        /// <summary>
        /// EsFeSincronizada is a non-nullable bool, false by default, and independent of
        /// FeIdEstadoDian and FeNomEstadoDian.
        /// </summary>
        [DataMember]
        public bool EsFeSincronizada
        {
            get { return _esFeSincronizada; }
            set
            {
                if (_esFeSincronizada != value)
                {
                    _esFeSincronizada = value;
                    OnPropertyChanged("EsFeSincronizada");
                }
            }
        }
        private bool _esFeSincronizada;

        /// <summary>
        /// NumLocalizacionGlobal is text, so leading zeros are kept: "0123" and "123" are different
        /// values.
        /// </summary>
        [DataMember]
        public string NumLocalizacionGlobal
        {
            get { return _numLocalizacionGlobal; }
            set
            {
                if (_numLocalizacionGlobal != value)
                {
                    _numLocalizacionGlobal = value;
                    OnPropertyChanged("NumLocalizacionGlobal");
                }
            }
        }
        private string _numLocalizacionGlobal;

        /// <summary>
        /// FeIdEstadoDian is nullable. null and 0 are different values, so moving between them
        /// notifies.
        /// </summary>
        [DataMember]
        public Nullable<int> FeIdEstadoDian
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
        private Nullable<int> _feIdEstadoDian;

        /// <summary>
        /// TipoOpeEnc and TipoOpeDoc further down are two separate nullable ints, and the class
        /// compares neither with the other.
        /// </summary>
        [DataMember]
        public Nullable<int> TipoOpeEnc
        {
            get { return _tipoOpeEnc; }
            set
            {
                if (_tipoOpeEnc != value)
                {
                    _tipoOpeEnc = value;
                    OnPropertyChanged("TipoOpeEnc");
                }
            }
        }
        private Nullable<int> _tipoOpeEnc;

        /// <summary>
        /// CodMedPago is a string code, while IdMedPago below is a nullable int. Setting one does
        /// not update the other.
        /// </summary>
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

        [DataMember]
        public Nullable<int> IdMedPago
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
        private Nullable<int> _idMedPago;

        [DataMember]
        public Nullable<int> TipoOpeDoc
        {
            get { return _tipoOpeDoc; }
            set
            {
                if (_tipoOpeDoc != value)
                {
                    _tipoOpeDoc = value;
                    OnPropertyChanged("TipoOpeDoc");
                }
            }
        }
        private Nullable<int> _tipoOpeDoc;

        /// <summary>
        /// FeCufeND, FePrefijoND, FeNumDocND and FeFechaEmisionND are four independent columns.
        /// FeNumDocND is a string, unlike the int NumDocumento, so "0012" and "12" are different
        /// values.
        /// </summary>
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
        public Nullable<System.DateTime> FeFechaEmisionND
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
        private Nullable<System.DateTime> _feFechaEmisionND;

        /// <summary>
        /// IdMoneda is nullable and separate from NomMoneda above. The two can hold unrelated
        /// values.
        /// </summary>
        [DataMember]
        public Nullable<int> IdMoneda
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
        private Nullable<int> _idMoneda;

        /// <summary>
        /// FeEstProveedor is a nullable int, while FeNomEstadoProvee is its text column. They are
        /// set and notified separately.
        /// </summary>
        [DataMember]
        public Nullable<int> FeEstProveedor
        {
            get { return _feEstProveedor; }
            set
            {
                if (_feEstProveedor != value)
                {
                    _feEstProveedor = value;
                    OnPropertyChanged("FeEstProveedor");
                }
            }
        }
        private Nullable<int> _feEstProveedor;

        /// <summary>
        /// FeDocVersion is the only short column here, so it ranges from -32768 to 32767. An int
        /// expression such as x + 1 must be cast before assignment, and in the default unchecked
        /// context a cast of 40000 wraps to -25536.
        /// </summary>
        [DataMember]
        public short FeDocVersion
        {
            get { return _feDocVersion; }
            set
            {
                if (_feDocVersion != value)
                {
                    _feDocVersion = value;
                    OnPropertyChanged("FeDocVersion");
                }
            }
        }
        private short _feDocVersion;

        /// <summary>
        /// IdClienteVend is nullable and not linked to NombreVend or NombreVend2. Each changes only
        /// through its own setter.
        /// </summary>
        [DataMember]
        public Nullable<int> IdClienteVend
        {
            get { return _idClienteVend; }
            set
            {
                if (_idClienteVend != value)
                {
                    _idClienteVend = value;
                    OnPropertyChanged("IdClienteVend");
                }
            }
        }
        private Nullable<int> _idClienteVend;

        /// <summary>
        /// FeOrdenComp and FeDocDesp are free-text strings stored as given and compared ordinally.
        /// </summary>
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

        /// <summary>
        /// FeIdTipoIngreso is nullable. The class does not restrict which ints it accepts.
        /// </summary>
        [DataMember]
        public Nullable<int> FeIdTipoIngreso
        {
            get { return _feIdTipoIngreso; }
            set
            {
                if (_feIdTipoIngreso != value)
                {
                    _feIdTipoIngreso = value;
                    OnPropertyChanged("FeIdTipoIngreso");
                }
            }
        }
        private Nullable<int> _feIdTipoIngreso;

        /// <summary>
        /// FeEnvioAnticipo is a non-nullable bool, so it cannot express "unknown": false is both
        /// its default and a real value.
        /// </summary>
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
        /// IdDocReferido and NomDocReferido are separate, and the name is not looked up from the
        /// id.
        /// </summary>
        [DataMember]
        public Nullable<int> IdDocReferido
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
        private Nullable<int> _idDocReferido;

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

        /// <summary>
        /// FeIdConcepto is nullable and independent of NomConcepto. Clearing one leaves the other
        /// as it was.
        /// </summary>
        [DataMember]
        public Nullable<int> FeIdConcepto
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
        private Nullable<int> _feIdConcepto;

        /// <summary>
        /// FeNotasFechaIni and FeNotasFechaFin are independent nullable dates, with no ordering
        /// check between them.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> FeNotasFechaIni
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
        private Nullable<System.DateTime> _feNotasFechaIni;

        [DataMember]
        public Nullable<System.DateTime> FeNotasFechaFin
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
        private Nullable<System.DateTime> _feNotasFechaFin;

        /// <summary>
        /// NomMesa and DescripMesa are plain strings with no tie to IdCaja or IdSucursal.
        /// </summary>
        [DataMember]
        public string NomMesa
        {
            get { return _nomMesa; }
            set
            {
                if (_nomMesa != value)
                {
                    _nomMesa = value;
                    OnPropertyChanged("NomMesa");
                }
            }
        }
        private string _nomMesa;

        [DataMember]
        public string DescripMesa
        {
            get { return _descripMesa; }
            set
            {
                if (_descripMesa != value)
                {
                    _descripMesa = value;
                    OnPropertyChanged("DescripMesa");
                }
            }
        }
        private string _descripMesa;

        /// <summary>
        /// IdCaja is the last column property. After it come the two navigation collections and the
        /// change-tracking members that every setter above depends on.
        /// </summary>
        [DataMember]
        public Nullable<int> IdCaja
        {
            get { return _idCaja; }
            set
            {
                if (_idCaja != value)
                {
                    _idCaja = value;
                    OnPropertyChanged("IdCaja");
                }
            }
        }
        private Nullable<int> _idCaja;

        #endregion
        #region Navigation Properties

        /// <summary>
        /// VEncabezadosMov is serialized like the columns. Because the class is a DataContract with
        /// IsReference = true, an item reachable from two places in one graph is written once and
        /// restored as one instance. Serialization calls this getter, so an instance whose
        /// collection was never touched is written with an empty collection.
        /// </summary>
        [DataMember]
        public TrackableCollection<VEncabezadosMov> VEncabezadosMov
        {
            get
            {
                // Lazy creation means the getter never returns null. DataContractSerializer does
                // not run constructors or field initializers, so a row deserialized without this
                // member would otherwise give callers null. The first read creates an empty
                // collection without raising PropertyChanged or changing the tracker state.
                if (_vEncabezadosMov == null)
                {
                    _vEncabezadosMov = new TrackableCollection<VEncabezadosMov>();
                }
                return _vEncabezadosMov;
            }
            set
            {
                // This compares references, not contents. Assigning the same collection instance
                // is silent, while assigning a different instance notifies even if it holds
                // exactly the same items.
                if (!ReferenceEquals(_vEncabezadosMov, value))
                {
                    // Null is stored as given, but the next read of VEncabezadosMov replaces it
                    // with a new empty collection, so a caller who assigns null sees an empty
                    // collection afterwards. The assignment itself still notifies and marks the
                    // row Modified unless it is Added or Deleted.
                    _vEncabezadosMov = value;
                    OnPropertyChanged("VEncabezadosMov");
                }
            }
        }
        private TrackableCollection<VEncabezadosMov> _vEncabezadosMov;

        /// <summary>
        /// VEncabezadosCont follows the same pattern as VEncabezadosMov: lazy creation on read, a
        /// reference-equality guard on write, and a notification only when a different instance is
        /// assigned.
        /// </summary>
        [DataMember]
        public TrackableCollection<VEncabezadosCont> VEncabezadosCont
        {
            get
            {
                if (_vEncabezadosCont == null)
                {
                    _vEncabezadosCont = new TrackableCollection<VEncabezadosCont>();
                }
                return _vEncabezadosCont;
            }
            set
            {
                // Adding or removing items inside the collection does not go through this setter.
                // Such changes neither raise a VEncabezadosCont notification from this class nor
                // change ChangeTracker.State here.
                if (!ReferenceEquals(_vEncabezadosCont, value))
                {
                    _vEncabezadosCont = value;
                    OnPropertyChanged("VEncabezadosCont");
                }
            }
        }
        private TrackableCollection<VEncabezadosCont> _vEncabezadosCont;

        #endregion
        #region ChangeTracking

        /// <summary>
        /// Central notification path, called by every column setter and both navigation setters,
        /// always after the new value is stored. It updates the tracker's state first and then
        /// raises the event, so a handler that checks ChangeTracker.State already sees Modified.
        /// Reading ChangeTracker here creates a tracker on first use, so the first real change to a
        /// row without one allocates it.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            // Added and Deleted are left alone, so a new row stays Added however many columns are
            // filled, and a row marked Deleted is not turned back into Modified by a later
            // assignment. Any other state becomes Modified.
            if (ChangeTracker.State != EntityStateLocal.Added && ChangeTracker.State != EntityStateLocal.Deleted)
            {
                // The state is set even when nobody has subscribed to PropertyChanged, so change
                // tracking does not depend on any binding being attached.
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // With no subscribers the private event field is null. This check lets the setters run
            // on rows nobody listens to, since invoking a null delegate would throw
            // NullReferenceException.
            if (_propertyChanged != null)
            {
                // The sender is this row and the name is the literal from the calling setter, so a
                // handler can switch on PropertyName to react to one column. A handler that
                // assigns another property of this row re-enters OnPropertyChanged before this
                // call returns.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so VEncabezados does not expose it as a member: a
        /// subscriber must cast to INotifyPropertyChanged, as data binding does. Add and remove
        /// forward to the private field, so every subscription made through the interface is kept
        /// there.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Holds the subscribers. It is private and not a DataMember, so handlers are not
        /// serialized and a deserialized row starts with none.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// ChangeTracker is itself a DataMember, so its state travels with the row. With
        /// IsReference on the class, a graph that reaches this row twice restores one row and so
        /// one tracker.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // No constructor sets this field, so lazy creation covers both new and
                // deserialized rows. The first read, often from OnPropertyChanged, creates a
                // default ObjectChangeTracker.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                }
                return _changeTracker;
            }
            // Assigning a tracker bypasses OnPropertyChanged, so no notification is raised and the
            // new tracker's state is taken as it is. Assigning null leaves the next read to create
            // a fresh default tracker.
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// The private setter means only the two serialization callbacks below change this flag.
        /// Derived types can read it but not set it, and it is true only between
        /// OnDeserializingMethod and OnDeserializedMethod.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before reading any member of this object from the stream, so
        /// the flag is already true while DataContractSerializer assigns the properties.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        /// <summary>
        /// Called after every member of this object has been read. It clears IsDeserializing first
        /// and then turns on ChangeTrackingEnabled.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // If the stream carried no ChangeTracker member, the getter creates one, so this line
            // never dereferences null. What ChangeTrackingEnabled turns on is decided by
            // ObjectChangeTracker.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
}
