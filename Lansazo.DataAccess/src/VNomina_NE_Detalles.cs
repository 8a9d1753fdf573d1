/*
 * Holds one detail record as a set of serializable properties and links it to a single
 * VNomina_NE_Encabezados header. Each property setter stores a changed value and then calls
 * OnPropertyChanged. That call moves the ObjectChangeTracker to Modified unless the record is
 * Added or Deleted, then notifies INotifyPropertyChanged subscribers. The header link is kept in
 * step from both sides. Assigning the navigation property removes the record from the old header's
 * VNomina_NE_Detalles collection, adds it to the new one and copies the header's IdNomina.
 * Assigning a different IdNomina drops a header whose key no longer matches. Deserialization
 * callbacks raise an IsDeserializing flag that suspends this fixup until the object is fully read,
 * then turn change tracking on.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference = true makes the serializer write each instance once and refer back to it
    /// afterwards. The cycle from this record to its header and back through the header's
    /// VNomina_NE_Detalles collection therefore serializes without endless recursion. A record
    /// reached through several references also comes back as one shared object rather than several
    /// copies.
    /// </summary>
    [DataContract(IsReference = true)]
    public class VNomina_NE_Detalles: IObjectWithEstate, INotifyPropertyChanged
    {
        #region Primitive Properties
        /// <summary>
        /// Each [DataMember] property here is restored through its setter when the object is
        /// deserialized. The equality check and OnPropertyChanged call therefore also run while
        /// IsDeserializing is true. That flag only suspends the header checks in IdNomina and in
        /// FixupVNomina_NE_Encabezados, not notification.
        /// </summary>
        [DataMember]
        public int IdDetalle
        {
            get { return _idDetalle; }
            set
            {
                // Apart from IdNomina, every primitive setter in the class has this shape: compare
                // with the stored value, store it, then notify. Assigning the value already held
                // does nothing, so rewriting an unchanged field raises no PropertyChanged and
                // leaves ChangeTracker.State as it was.
                if (_idDetalle != value)
                {
                    _idDetalle = value;
                    // The string must match the property name exactly, because subscribers receive
                    // it as PropertyChangedEventArgs.PropertyName. The explicit argument takes the
                    // place of the [CallerMemberName] default that OnPropertyChanged declares.
                    OnPropertyChanged("IdDetalle");
                }
            }
        }
        /// <summary>
        /// Starts at 0 until assigned; nothing in this class treats 0 as a special or missing
        /// value.
        /// </summary>
        private int _idDetalle;

        [DataMember]
        public int IdNomina
        {
    #pragma warning disable 1591
            get { return _idNomina; }
            // A changed key must also be reconciled with the VNomina_NE_Encabezados reference
            // before it is stored, unlike the other primitive setters.
            set
            {
                if (_idNomina != value)
                {
                    // While IsDeserializing is true, the key and the header reference are restored
                    // exactly as they were serialized, without one clearing the other.
                    if (!IsDeserializing)
                    {
                        // Only a mismatch detaches the header. Example: with a header whose
                        // IdNomina is 7 attached, setting 7 again is already filtered out by the
                        // outer check. Setting 8 finds 7 != 8, so the link is cleared. With no
                        // header attached, only the key changes.
                        if (VNomina_NE_Encabezados != null && VNomina_NE_Encabezados.IdNomina != value)
                        {
                            // Clearing goes through the navigation setter, so
                            // FixupVNomina_NE_Encabezados removes this record from the old
                            // header's VNomina_NE_Detalles collection. PropertyChanged for
                            // VNomina_NE_Encabezados is raised before the IdNomina notification
                            // below.
                            VNomina_NE_Encabezados = null;
                        }
                    }
                    // Stored after the clearing step. By then the navigation is null, so the fixup
                    // had no header IdNomina to copy back and the caller's key stands.
                    _idNomina = value;
                    OnPropertyChanged("IdNomina");
                }
            }
    #pragma warning restore 1591
        }
        /// <summary>
        /// Key of the owning header. Whenever a header is attached outside deserialization,
        /// FixupVNomina_NE_Encabezados overwrites this field, through the IdNomina setter, with
        /// that header's IdNomina.
        /// </summary>
        private int _idNomina;

        [DataMember]
        public string IdPrefijo
        {
            get { return _idPrefijo; }
            set
            {
                // String != compares by value with ordinal, case-sensitive rules, so changing "a"
                // to "A" counts as a change and raises PropertyChanged.
                if (_idPrefijo != value)
                {
                    _idPrefijo = value;
                    OnPropertyChanged("IdPrefijo");
                }
            }
        }
        /// <summary>
        /// Null until assigned. The setter treats null and an empty string as different values, so
        /// switching between them marks the record Modified.
        /// </summary>
        private string _idPrefijo;

        [DataMember]
        public int NumDocumento
        {
            get { return _numDocumento; }
            set
            {
                // Plain int comparison. Reassigning the same document number leaves the tracker
                // untouched.
                if (_numDocumento != value)
                {
                    _numDocumento = value;
                    OnPropertyChanged("NumDocumento");
                }
            }
        }
        /// <summary>
        /// Independent of NumDocumentoRel. No code in this class copies or checks one against the
        /// other.
        /// </summary>
        private int _numDocumento;

        [DataMember]
        public Nullable<int> NeIdEstadoDian
        {
            get { return _neIdEstadoDian; }
            set
            {
                // Nullable<int> != is lifted: null against null is equal and triggers nothing.
                // Null against 0, or 3 against 4, counts as different. Clearing a stored 5 to null
                // therefore raises NeIdEstadoDian.
                if (_neIdEstadoDian != value)
                {
                    _neIdEstadoDian = value;
                    OnPropertyChanged("NeIdEstadoDian");
                }
            }
        }
        /// <summary>
        /// Null until assigned. A null here and a 0 are distinct values for the change check above.
        /// </summary>
        private Nullable<int> _neIdEstadoDian;

        [DataMember]
        public Nullable<System.DateTime> NeFechaAutorizacion
        {
            get { return _neFechaAutorizacion; }
            set
            {
                // Nullable<DateTime> comparison uses DateTime equality, which compares Ticks only.
                // Replacing a value with one of the same ticks but a different DateTimeKind is
                // treated as no change, and the stored Kind stays the old one.
                if (_neFechaAutorizacion != value)
                {
                    _neFechaAutorizacion = value;
                    OnPropertyChanged("NeFechaAutorizacion");
                }
            }
        }
        /// <summary>
        /// Null until assigned. Nothing in this class relates this field to
        /// NeFechaAutorizacionTemp, NeFechaAutorizacionElim or NeFechaAutorizacionRel.
        /// </summary>
        private Nullable<System.DateTime> _neFechaAutorizacion;

        [DataMember]
        public string NeUUID
        {
            get { return _neUUID; }
            set
            {
                // Ordinal string comparison again, so two identifiers that differ only in letter
                // case are stored as a change.
                if (_neUUID != value)
                {
                    _neUUID = value;
                    OnPropertyChanged("NeUUID");
                }
            }
        }
        private string _neUUID;

        [DataMember]
        public string NeMensRespuesta
        {
            get { return _neMensRespuesta; }
            set
            {
                // Same string rule as the other text properties: any ordinal difference, including
                // trailing spaces, raises NeMensRespuesta.
                if (_neMensRespuesta != value)
                {
                    _neMensRespuesta = value;
                    OnPropertyChanged("NeMensRespuesta");
                }
            }
        }
        private string _neMensRespuesta;

        [DataMember]
        public string NomEstadoElim
        {
            get { return _nomEstadoElim; }
            set
            {
                // Stored as given. This class attaches no meaning to particular text values here,
                // and nothing ties it to NomEstado or EsEliminado.
                if (_nomEstadoElim != value)
                {
                    _nomEstadoElim = value;
                    OnPropertyChanged("NomEstadoElim");
                }
            }
        }
        private string _nomEstadoElim;

        [DataMember]
        public string NeEstadoTemp
        {
            get { return _neEstadoTemp; }
            set
            {
                // The Temp properties are set and compared on their own. No code in this class
                // copies them into, or out of, NeUUID, NeFechaAutorizacion or the state fields.
                if (_neEstadoTemp != value)
                {
                    _neEstadoTemp = value;
                    OnPropertyChanged("NeEstadoTemp");
                }
            }
        }
        private string _neEstadoTemp;

        [DataMember]
        public string NeUUIDTemp
        {
            get { return _neUUIDTemp; }
            set
            {
                // Null and empty strings are distinct under the ordinal check, so the two do not
                // collapse into one value.
                if (_neUUIDTemp != value)
                {
                    _neUUIDTemp = value;
                    OnPropertyChanged("NeUUIDTemp");
                }
            }
        }
        private string _neUUIDTemp;

        [DataMember]
        public Nullable<System.DateTime> NeFechaAutorizacionTemp
        {
            get { return _neFechaAutorizacionTemp; }
            set
            {
                // DateTime equality applies as for NeFechaAutorizacion: only Ticks are compared,
                // and a Kind-only difference is ignored.
                if (_neFechaAutorizacionTemp != value)
                {
                    _neFechaAutorizacionTemp = value;
                    OnPropertyChanged("NeFechaAutorizacionTemp");
                }
            }
        }
        private Nullable<System.DateTime> _neFechaAutorizacionTemp;

        /// <summary>
        /// A plain int rather than bool. The setter accepts any int, so readers must not assume
        /// that only two values can occur.
        /// </summary>
        [DataMember]
        public int EsEliminado
        {
            get { return _esEliminado; }
            set
            {
                // Example: stored 0, assign 1, and the values differ, so the field changes and the
                // tracker moves to Modified unless the record is Added or Deleted. Assign 1 again
                // and nothing happens.
                if (_esEliminado != value)
                {
                    _esEliminado = value;
                    OnPropertyChanged("EsEliminado");
                }
            }
        }
        private int _esEliminado;

        [DataMember]
        public string EmplNumIdentificacion
        {
            get { return _emplNumIdentificacion; }
            set
            {
                // The identification number is kept as a string, so values with leading zeros or
                // separators are stored exactly as given. Comparison is ordinal.
                if (_emplNumIdentificacion != value)
                {
                    _emplNumIdentificacion = value;
                    OnPropertyChanged("EmplNumIdentificacion");
                }
            }
        }
        private string _emplNumIdentificacion;

        [DataMember]
        public string EmplDV
        {
            get { return _emplDV; }
            set
            {
                // Also a string, compared ordinally. Its content is not checked against
                // EmplNumIdentificacion here.
                if (_emplDV != value)
                {
                    _emplDV = value;
                    OnPropertyChanged("EmplDV");
                }
            }
        }
        private string _emplDV;

        [DataMember]
        public int EmplTipoIdentificacion
        {
            get { return _emplTipoIdentificacion; }
            set
            {
                // Int defaulting to 0. The setter applies no range check, so validation has to
                // happen outside this class.
                if (_emplTipoIdentificacion != value)
                {
                    _emplTipoIdentificacion = value;
                    OnPropertyChanged("EmplTipoIdentificacion");
                }
            }
        }
        private int _emplTipoIdentificacion;

        [DataMember]
        public string EmplNombre1
        {
            get { return _emplNombre1; }
            set
            {
                // Each of the four name parts is independent; none of them is composed from or
                // checked against the others.
                if (_emplNombre1 != value)
                {
                    _emplNombre1 = value;
                    OnPropertyChanged("EmplNombre1");
                }
            }
        }
        private string _emplNombre1;

        [DataMember]
        public string EmplNombre2
        {
            get { return _emplNombre2; }
            set
            {
                if (_emplNombre2 != value)
                {
                    _emplNombre2 = value;
                    OnPropertyChanged("EmplNombre2");
                }
            }
        }
        private string _emplNombre2;

        [DataMember]
        public string EmplApellido1
        {
            get { return _emplApellido1; }
            set
            {
                // Same ordinal string rule; changing only the letter case of a surname is recorded
                // as an edit.
                if (_emplApellido1 != value)
                {
                    _emplApellido1 = value;
                    OnPropertyChanged("EmplApellido1");
                }
            }
        }
        private string _emplApellido1;

        [DataMember]
        public string EmplApellido2
        {
            get { return _emplApellido2; }
            set
            {
                if (_emplApellido2 != value)
                {
                    _emplApellido2 = value;
                    OnPropertyChanged("EmplApellido2");
                }
            }
        }
        private string _emplApellido2;

        [DataMember]
        public string EmplDireccion
        {
            get { return _emplDireccion; }
            set
            {
                // Free text stored as assigned; null and empty are different states for the change
                // check.
                if (_emplDireccion != value)
                {
                    _emplDireccion = value;
                    OnPropertyChanged("EmplDireccion");
                }
            }
        }
        private string _emplDireccion;

        [DataMember]
        public string EmplCodPais
        {
            get { return _emplCodPais; }
            set
            {
                // String code, compared ordinally; it is not related in code to
                // EmplCodDepartamento or EmplCodMunicipio.
                if (_emplCodPais != value)
                {
                    _emplCodPais = value;
                    OnPropertyChanged("EmplCodPais");
                }
            }
        }
        private string _emplCodPais;

        [DataMember]
        public Nullable<int> EmplCodMunicipio
        {
            get { return _emplCodMunicipio; }
            set
            {
                // Nullable<int> so that "no value" (null) is distinguishable from 0. Moving from
                // null to 0 raises EmplCodMunicipio.
                if (_emplCodMunicipio != value)
                {
                    _emplCodMunicipio = value;
                    OnPropertyChanged("EmplCodMunicipio");
                }
            }
        }
        private Nullable<int> _emplCodMunicipio;

        [DataMember]
        public Nullable<int> EmplCodDepartamento
        {
            get { return _emplCodDepartamento; }
            set
            {
                // Same lifted comparison as EmplCodMunicipio; null stays distinct from any number.
                if (_emplCodDepartamento != value)
                {
                    _emplCodDepartamento = value;
                    OnPropertyChanged("EmplCodDepartamento");
                }
            }
        }
        private Nullable<int> _emplCodDepartamento;

        [DataMember]
        public int IdCliente
        {
            get { return _idCliente; }
            set
            {
                // Unlike IdNomina, this key has no navigation property to reconcile, so the setter
                // only compares, stores and notifies.
                if (_idCliente != value)
                {
                    _idCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
        private int _idCliente;

        [DataMember]
        public int IdContrato
        {
            get { return _idContrato; }
            set
            {
                // Plain int key with the default guard; nothing is looked up or validated when it
                // changes.
                if (_idContrato != value)
                {
                    _idContrato = value;
                    OnPropertyChanged("IdContrato");
                }
            }
        }
        private int _idContrato;

        [DataMember]
        public Nullable<int> IdTipo
        {
            get { return _idTipo; }
            set
            {
                // Null until assigned; the lifted != treats null and 0 as different.
                if (_idTipo != value)
                {
                    _idTipo = value;
                    OnPropertyChanged("IdTipo");
                }
            }
        }
        private Nullable<int> _idTipo;

        [DataMember]
        public Nullable<int> IdTipoCot
        {
            get { return _idTipoCot; }
            set
            {
                // IdTipoCot and IdSubTipoCot are stored independently; setting one does not clear
                // or check the other.
                if (_idTipoCot != value)
                {
                    _idTipoCot = value;
                    OnPropertyChanged("IdTipoCot");
                }
            }
        }
        private Nullable<int> _idTipoCot;

        [DataMember]
        public Nullable<int> IdSubTipoCot
        {
            get { return _idSubTipoCot; }
            set
            {
                if (_idSubTipoCot != value)
                {
                    _idSubTipoCot = value;
                    OnPropertyChanged("IdSubTipoCot");
                }
            }
        }
        private Nullable<int> _idSubTipoCot;

        [DataMember]
        public decimal SueldoIni
        {
            get { return _sueldoIni; }
            set
            {
                // Decimal equality ignores trailing zeros. Example: with 1.5 stored, assigning
                // 1.50 compares equal, so no event is raised and the stored value keeps its
                // original scale of 1.5.
                if (_sueldoIni != value)
                {
                    _sueldoIni = value;
                    OnPropertyChanged("SueldoIni");
                }
            }
        }
        /// <summary>
        /// Starts at 0 until assigned.
        /// </summary>
        private decimal _sueldoIni;

        [DataMember]
        public System.DateTime FechaIni
        {
            get { return _fechaIni; }
            set
            {
                // FechaIni is not nullable, so it holds DateTime.MinValue until assigned.
                // Comparison is by Ticks only, so a Kind-only change is ignored.
                if (_fechaIni != value)
                {
                    _fechaIni = value;
                    OnPropertyChanged("FechaIni");
                }
            }
        }
        private System.DateTime _fechaIni;

        [DataMember]
        public Nullable<System.DateTime> FechaFin
        {
            get { return _fechaFin; }
            set
            {
                // Nullable end date. The setter does not compare it with FechaIni, so an end
                // earlier than the start is stored without complaint.
                if (_fechaFin != value)
                {
                    _fechaFin = value;
                    OnPropertyChanged("FechaFin");
                }
            }
        }
        private Nullable<System.DateTime> _fechaFin;

        [DataMember]
        public bool EsAltoRiesgo
        {
            get { return _esAltoRiesgo; }
            set
            {
                // Bool with a default of false; toggling it always differs from the stored value
                // and so always notifies.
                if (_esAltoRiesgo != value)
                {
                    _esAltoRiesgo = value;
                    OnPropertyChanged("EsAltoRiesgo");
                }
            }
        }
        private bool _esAltoRiesgo;

        [DataMember]
        public string CtaCuenta
        {
            get { return _ctaCuenta; }
            set
            {
                // The account fields are separate strings; none is derived from another or from
                // the payment fields below.
                if (_ctaCuenta != value)
                {
                    _ctaCuenta = value;
                    OnPropertyChanged("CtaCuenta");
                }
            }
        }
        private string _ctaCuenta;

        [DataMember]
        public string CtaNomTipo
        {
            get { return _ctaNomTipo; }
            set
            {
                if (_ctaNomTipo != value)
                {
                    _ctaNomTipo = value;
                    OnPropertyChanged("CtaNomTipo");
                }
            }
        }
        private string _ctaNomTipo;

        [DataMember]
        public string CtaNomBanco
        {
            get { return _ctaNomBanco; }
            set
            {
                if (_ctaNomBanco != value)
                {
                    _ctaNomBanco = value;
                    OnPropertyChanged("CtaNomBanco");
                }
            }
        }
        private string _ctaNomBanco;

        [DataMember]
        public Nullable<int> IdMedPago
        {
            get { return _idMedPago; }
            set
            {
                // IdMedPago and CodMedPago are stored separately. Changing one does not update the
                // other, so callers must keep them consistent.
                if (_idMedPago != value)
                {
                    _idMedPago = value;
                    OnPropertyChanged("IdMedPago");
                }
            }
        }
        private Nullable<int> _idMedPago;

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
        public Nullable<decimal> Dev_DiasTrabajados
        {
            get { return _dev_DiasTrabajados; }
            set
            {
                // Nullable<decimal>, so fractional values such as 15.5 can be stored. Null is
                // distinct from 0 in the change check.
                if (_dev_DiasTrabajados != value)
                {
                    _dev_DiasTrabajados = value;
                    OnPropertyChanged("Dev_DiasTrabajados");
                }
            }
        }
        private Nullable<decimal> _dev_DiasTrabajados;

        [DataMember]
        public Nullable<decimal> Dev_SueldoTrabajado
        {
            get { return _dev_SueldoTrabajado; }
            set
            {
                // Stored as assigned. Nothing in this class multiplies Dev_DiasTrabajados by
                // SueldoIni to derive this amount.
                if (_dev_SueldoTrabajado != value)
                {
                    _dev_SueldoTrabajado = value;
                    OnPropertyChanged("Dev_SueldoTrabajado");
                }
            }
        }
        private Nullable<decimal> _dev_SueldoTrabajado;

        [DataMember]
        public Nullable<decimal> DevTRANS_AuxilioTransporte
        {
            get { return _devTRANS_AuxilioTransporte; }
            set
            {
                // Each monetary value is a nullable decimal compared by numeric value, so 100 and
                // 100.00 count as equal and raise nothing.
                if (_devTRANS_AuxilioTransporte != value)
                {
                    _devTRANS_AuxilioTransporte = value;
                    OnPropertyChanged("DevTRANS_AuxilioTransporte");
                }
            }
        }
        private Nullable<decimal> _devTRANS_AuxilioTransporte;

        [DataMember]
        public Nullable<decimal> DevTRANS_ViaticoManuAlojS
        {
            get { return _devTRANS_ViaticoManuAlojS; }
            set
            {
                // The S and NS variants are separate properties with no code linking them; each
                // must be set on its own.
                if (_devTRANS_ViaticoManuAlojS != value)
                {
                    _devTRANS_ViaticoManuAlojS = value;
                    OnPropertyChanged("DevTRANS_ViaticoManuAlojS");
                }
            }
        }
        private Nullable<decimal> _devTRANS_ViaticoManuAlojS;

        [DataMember]
        public Nullable<decimal> DevTRANS_ViaticoManuAlojNS
        {
            get { return _devTRANS_ViaticoManuAlojNS; }
            set
            {
                if (_devTRANS_ViaticoManuAlojNS != value)
                {
                    _devTRANS_ViaticoManuAlojNS = value;
                    OnPropertyChanged("DevTRANS_ViaticoManuAlojNS");
                }
            }
        }
        private Nullable<decimal> _devTRANS_ViaticoManuAlojNS;

        [DataMember]
        public Nullable<decimal> DevHED_Cantidad
        {
            get { return _devHED_Cantidad; }
            set
            {
                // The Cantidad, Porcentaje and Valor triples are stored independently. Changing
                // Cantidad or Porcentaje does not recompute Valor in this class.
                if (_devHED_Cantidad != value)
                {
                    _devHED_Cantidad = value;
                    OnPropertyChanged("DevHED_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devHED_Cantidad;

        [DataMember]
        public Nullable<decimal> DevHED_Porcentaje
        {
            get { return _devHED_Porcentaje; }
            set
            {
                // Stored as whatever number is given. No scale is applied here, so 25 and 0.25 are
                // simply different values.
                if (_devHED_Porcentaje != value)
                {
                    _devHED_Porcentaje = value;
                    OnPropertyChanged("DevHED_Porcentaje");
                }
            }
        }
        private Nullable<decimal> _devHED_Porcentaje;

        [DataMember]
        public Nullable<decimal> DevHED_Valor
        {
            get { return _devHED_Valor; }
            set
            {
                // Not derived: with Cantidad 2 and Porcentaje 25 set, this stays null or its
                // previous value until assigned.
                if (_devHED_Valor != value)
                {
                    _devHED_Valor = value;
                    OnPropertyChanged("DevHED_Valor");
                }
            }
        }
        private Nullable<decimal> _devHED_Valor;

        [DataMember]
        public Nullable<decimal> DevHEN_Cantidad
        {
            get { return _devHEN_Cantidad; }
            set
            {
                // Same independent triple pattern as the HED group above.
                if (_devHEN_Cantidad != value)
                {
                    _devHEN_Cantidad = value;
                    OnPropertyChanged("DevHEN_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devHEN_Cantidad;

        [DataMember]
        public Nullable<decimal> DevHEN_Porcentaje
        {
            get { return _devHEN_Porcentaje; }
            set
            {
                if (_devHEN_Porcentaje != value)
                {
                    _devHEN_Porcentaje = value;
                    OnPropertyChanged("DevHEN_Porcentaje");
                }
            }
        }
        private Nullable<decimal> _devHEN_Porcentaje;

        [DataMember]
        public Nullable<decimal> DevHEN_Valor
        {
            get { return _devHEN_Valor; }
            set
            {
                if (_devHEN_Valor != value)
                {
                    _devHEN_Valor = value;
                    OnPropertyChanged("DevHEN_Valor");
                }
            }
        }
        private Nullable<decimal> _devHEN_Valor;

        [DataMember]
        public Nullable<decimal> DevHRN_Cantidad
        {
            get { return _devHRN_Cantidad; }
            set
            {
                // The HRN triple follows the same rules: three separate nullable decimals, with no
                // arithmetic between them.
                if (_devHRN_Cantidad != value)
                {
                    _devHRN_Cantidad = value;
                    OnPropertyChanged("DevHRN_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devHRN_Cantidad;

        [DataMember]
        public Nullable<decimal> DevHRN_Porcentaje
        {
            get { return _devHRN_Porcentaje; }
            set
            {
                if (_devHRN_Porcentaje != value)
                {
                    _devHRN_Porcentaje = value;
                    OnPropertyChanged("DevHRN_Porcentaje");
                }
            }
        }
        private Nullable<decimal> _devHRN_Porcentaje;

        [DataMember]
        public Nullable<decimal> DevHRN_Valor
        {
            get { return _devHRN_Valor; }
            set
            {
                if (_devHRN_Valor != value)
                {
                    _devHRN_Valor = value;
                    OnPropertyChanged("DevHRN_Valor");
                }
            }
        }
        private Nullable<decimal> _devHRN_Valor;

        [DataMember]
        public Nullable<decimal> DevHEDDF_Cantidad
        {
            get { return _devHEDDF_Cantidad; }
            set
            {
                // The DF triples (HEDDF, HRDDF, HENDF, HRNDF) repeat the pattern; each field
                // notifies under its own exact name.
                if (_devHEDDF_Cantidad != value)
                {
                    _devHEDDF_Cantidad = value;
                    OnPropertyChanged("DevHEDDF_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devHEDDF_Cantidad;

        [DataMember]
        public Nullable<decimal> DevHEDDF_Porcentaje
        {
            get { return _devHEDDF_Porcentaje; }
            set
            {
                if (_devHEDDF_Porcentaje != value)
                {
                    _devHEDDF_Porcentaje = value;
                    OnPropertyChanged("DevHEDDF_Porcentaje");
                }
            }
        }
        private Nullable<decimal> _devHEDDF_Porcentaje;

        [DataMember]
        public Nullable<decimal> DevHEDDF_Valor
        {
            get { return _devHEDDF_Valor; }
            set
            {
                if (_devHEDDF_Valor != value)
                {
                    _devHEDDF_Valor = value;
                    OnPropertyChanged("DevHEDDF_Valor");
                }
            }
        }
        private Nullable<decimal> _devHEDDF_Valor;

        [DataMember]
        public Nullable<decimal> DevHRDDF_Cantidad
        {
            get { return _devHRDDF_Cantidad; }
            set
            {
                // Comparison is numeric, so 8 and 8.0 are one value.
                if (_devHRDDF_Cantidad != value)
                {
                    _devHRDDF_Cantidad = value;
                    OnPropertyChanged("DevHRDDF_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devHRDDF_Cantidad;

        [DataMember]
        public Nullable<decimal> DevHRDDF_Porcentaje
        {
            get { return _devHRDDF_Porcentaje; }
            set
            {
                if (_devHRDDF_Porcentaje != value)
                {
                    _devHRDDF_Porcentaje = value;
                    OnPropertyChanged("DevHRDDF_Porcentaje");
                }
            }
        }
        private Nullable<decimal> _devHRDDF_Porcentaje;

        [DataMember]
        public Nullable<decimal> DevHRDDF_Valor
        {
            get { return _devHRDDF_Valor; }
            set
            {
                if (_devHRDDF_Valor != value)
                {
                    _devHRDDF_Valor = value;
                    OnPropertyChanged("DevHRDDF_Valor");
                }
            }
        }
        private Nullable<decimal> _devHRDDF_Valor;

        [DataMember]
        public Nullable<decimal> DevHENDF_Cantidad
        {
            get { return _devHENDF_Cantidad; }
            set
            {
                // As with the other triples, changing this count leaves DevHENDF_Valor as it was.
                if (_devHENDF_Cantidad != value)
                {
                    _devHENDF_Cantidad = value;
                    OnPropertyChanged("DevHENDF_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devHENDF_Cantidad;

        [DataMember]
        public Nullable<decimal> DevHENDF_Porcentaje
        {
            get { return _devHENDF_Porcentaje; }
            set
            {
                if (_devHENDF_Porcentaje != value)
                {
                    _devHENDF_Porcentaje = value;
                    OnPropertyChanged("DevHENDF_Porcentaje");
                }
            }
        }
        private Nullable<decimal> _devHENDF_Porcentaje;

        [DataMember]
        public Nullable<decimal> DevHENDF_Valor
        {
            get { return _devHENDF_Valor; }
            set
            {
                if (_devHENDF_Valor != value)
                {
                    _devHENDF_Valor = value;
                    OnPropertyChanged("DevHENDF_Valor");
                }
            }
        }
        private Nullable<decimal> _devHENDF_Valor;

        [DataMember]
        public Nullable<decimal> DevHRNDF_Cantidad
        {
            get { return _devHRNDF_Cantidad; }
            set
            {
                // Null until assigned, like every nullable field in the class.
                if (_devHRNDF_Cantidad != value)
                {
                    _devHRNDF_Cantidad = value;
                    OnPropertyChanged("DevHRNDF_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devHRNDF_Cantidad;

        [DataMember]
        public Nullable<decimal> DevHRNDF_Porcentaje
        {
            get { return _devHRNDF_Porcentaje; }
            set
            {
                if (_devHRNDF_Porcentaje != value)
                {
                    _devHRNDF_Porcentaje = value;
                    OnPropertyChanged("DevHRNDF_Porcentaje");
                }
            }
        }
        private Nullable<decimal> _devHRNDF_Porcentaje;

        [DataMember]
        public Nullable<decimal> DevHRNDF_Valor
        {
            get { return _devHRNDF_Valor; }
            set
            {
                if (_devHRNDF_Valor != value)
                {
                    _devHRNDF_Valor = value;
                    OnPropertyChanged("DevHRNDF_Valor");
                }
            }
        }
        private Nullable<decimal> _devHRNDF_Valor;

        [DataMember]
        public Nullable<System.DateTime> DevVACN_FechaInicio
        {
            get { return _devVACN_FechaInicio; }
            set
            {
                // The period dates are not checked against each other, and DevVACN_Cantidad is not
                // computed from them.
                if (_devVACN_FechaInicio != value)
                {
                    _devVACN_FechaInicio = value;
                    OnPropertyChanged("DevVACN_FechaInicio");
                }
            }
        }
        private Nullable<System.DateTime> _devVACN_FechaInicio;

        [DataMember]
        public Nullable<System.DateTime> DevVACN_FechaFin
        {
            get { return _devVACN_FechaFin; }
            set
            {
                // DateTime comparison ignores Kind, as with the other date properties.
                if (_devVACN_FechaFin != value)
                {
                    _devVACN_FechaFin = value;
                    OnPropertyChanged("DevVACN_FechaFin");
                }
            }
        }
        private Nullable<System.DateTime> _devVACN_FechaFin;

        [DataMember]
        public Nullable<decimal> DevVACN_Cantidad
        {
            get { return _devVACN_Cantidad; }
            set
            {
                // Stored count, independent of the two dates above. Example: start and end dates
                // five days apart leave this null until it is set.
                if (_devVACN_Cantidad != value)
                {
                    _devVACN_Cantidad = value;
                    OnPropertyChanged("DevVACN_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devVACN_Cantidad;

        [DataMember]
        public Nullable<decimal> DevVACN_Pago
        {
            get { return _devVACN_Pago; }
            set
            {
                if (_devVACN_Pago != value)
                {
                    _devVACN_Pago = value;
                    OnPropertyChanged("DevVACN_Pago");
                }
            }
        }
        private Nullable<decimal> _devVACN_Pago;

        [DataMember]
        public Nullable<decimal> DevVACD_Cantidad
        {
            get { return _devVACD_Cantidad; }
            set
            {
                // The VACD pair, count and payment, is stored separately from the VACN group.
                if (_devVACD_Cantidad != value)
                {
                    _devVACD_Cantidad = value;
                    OnPropertyChanged("DevVACD_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devVACD_Cantidad;

        [DataMember]
        public Nullable<decimal> DevVACD_Pago
        {
            get { return _devVACD_Pago; }
            set
            {
                if (_devVACD_Pago != value)
                {
                    _devVACD_Pago = value;
                    OnPropertyChanged("DevVACD_Pago");
                }
            }
        }
        private Nullable<decimal> _devVACD_Pago;

        [DataMember]
        public Nullable<decimal> DevPRIM_Cantidad
        {
            get { return _devPRIM_Cantidad; }
            set
            {
                // The PRIM group keeps a count and two payments, S and NS. None of the three is
                // computed from the others.
                if (_devPRIM_Cantidad != value)
                {
                    _devPRIM_Cantidad = value;
                    OnPropertyChanged("DevPRIM_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devPRIM_Cantidad;

        [DataMember]
        public Nullable<decimal> DevPRIM_Pago
        {
            get { return _devPRIM_Pago; }
            set
            {
                if (_devPRIM_Pago != value)
                {
                    _devPRIM_Pago = value;
                    OnPropertyChanged("DevPRIM_Pago");
                }
            }
        }
        private Nullable<decimal> _devPRIM_Pago;

        [DataMember]
        public Nullable<decimal> DevPRIM_PagoNS
        {
            get { return _devPRIM_PagoNS; }
            set
            {
                if (_devPRIM_PagoNS != value)
                {
                    _devPRIM_PagoNS = value;
                    OnPropertyChanged("DevPRIM_PagoNS");
                }
            }
        }
        private Nullable<decimal> _devPRIM_PagoNS;

        [DataMember]
        public Nullable<decimal> DevCES_Pago
        {
            get { return _devCES_Pago; }
            set
            {
                // DevCES_Pago, DevCES_Porcentaje and DevCES_PagoIntereses are set independently.
                // Interest is not calculated from the payment and percentage here.
                if (_devCES_Pago != value)
                {
                    _devCES_Pago = value;
                    OnPropertyChanged("DevCES_Pago");
                }
            }
        }
        private Nullable<decimal> _devCES_Pago;

        [DataMember]
        public Nullable<decimal> DevCES_Porcentaje
        {
            get { return _devCES_Porcentaje; }
            set
            {
                if (_devCES_Porcentaje != value)
                {
                    _devCES_Porcentaje = value;
                    OnPropertyChanged("DevCES_Porcentaje");
                }
            }
        }
        private Nullable<decimal> _devCES_Porcentaje;

        [DataMember]
        public Nullable<decimal> DevCES_PagoIntereses
        {
            get { return _devCES_PagoIntereses; }
            set
            {
                if (_devCES_PagoIntereses != value)
                {
                    _devCES_PagoIntereses = value;
                    OnPropertyChanged("DevCES_PagoIntereses");
                }
            }
        }
        private Nullable<decimal> _devCES_PagoIntereses;

        [DataMember]
        public Nullable<System.DateTime> DevINC_FechaInicio
        {
            get { return _devINC_FechaInicio; }
            set
            {
                // The INC dates, count, type and payment are separate values. No field is derived
                // from another.
                if (_devINC_FechaInicio != value)
                {
                    _devINC_FechaInicio = value;
                    OnPropertyChanged("DevINC_FechaInicio");
                }
            }
        }
        private Nullable<System.DateTime> _devINC_FechaInicio;

        [DataMember]
        public Nullable<System.DateTime> DevINC_FechaFin
        {
            get { return _devINC_FechaFin; }
            set
            {
                if (_devINC_FechaFin != value)
                {
                    _devINC_FechaFin = value;
                    OnPropertyChanged("DevINC_FechaFin");
                }
            }
        }
        private Nullable<System.DateTime> _devINC_FechaFin;

        [DataMember]
        public Nullable<decimal> DevINC_Cantidad
        {
            get { return _devINC_Cantidad; }
            set
            {
                if (_devINC_Cantidad != value)
                {
                    _devINC_Cantidad = value;
                    OnPropertyChanged("DevINC_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devINC_Cantidad;

        [DataMember]
        public Nullable<int> DevINC_Tipo
        {
            get { return _devINC_Tipo; }
            set
            {
                // Nullable<int> code. The class attaches no meaning to particular values and does
                // not range-check them.
                if (_devINC_Tipo != value)
                {
                    _devINC_Tipo = value;
                    OnPropertyChanged("DevINC_Tipo");
                }
            }
        }
        private Nullable<int> _devINC_Tipo;

        [DataMember]
        public Nullable<decimal> DevINC_Pago
        {
            get { return _devINC_Pago; }
            set
            {
                if (_devINC_Pago != value)
                {
                    _devINC_Pago = value;
                    OnPropertyChanged("DevINC_Pago");
                }
            }
        }
        private Nullable<decimal> _devINC_Pago;

        [DataMember]
        public Nullable<System.DateTime> DevLICMP_FechaInicio
        {
            get { return _devLICMP_FechaInicio; }
            set
            {
                // The LICMP, LICR and LICNR groups each carry start, end, count and payment, with
                // the same independence as INC.
                if (_devLICMP_FechaInicio != value)
                {
                    _devLICMP_FechaInicio = value;
                    OnPropertyChanged("DevLICMP_FechaInicio");
                }
            }
        }
        private Nullable<System.DateTime> _devLICMP_FechaInicio;

        [DataMember]
        public Nullable<System.DateTime> DevLICMP_FechaFin
        {
            get { return _devLICMP_FechaFin; }
            set
            {
                if (_devLICMP_FechaFin != value)
                {
                    _devLICMP_FechaFin = value;
                    OnPropertyChanged("DevLICMP_FechaFin");
                }
            }
        }
        private Nullable<System.DateTime> _devLICMP_FechaFin;

        [DataMember]
        public Nullable<decimal> DevLICMP_Cantidad
        {
            get { return _devLICMP_Cantidad; }
            set
            {
                if (_devLICMP_Cantidad != value)
                {
                    _devLICMP_Cantidad = value;
                    OnPropertyChanged("DevLICMP_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devLICMP_Cantidad;

        [DataMember]
        public Nullable<decimal> DevLICMP_Pago
        {
            get { return _devLICMP_Pago; }
            set
            {
                if (_devLICMP_Pago != value)
                {
                    _devLICMP_Pago = value;
                    OnPropertyChanged("DevLICMP_Pago");
                }
            }
        }
        private Nullable<decimal> _devLICMP_Pago;

        [DataMember]
        public Nullable<System.DateTime> DevLICR_FechaInicio
        {
            get { return _devLICR_FechaInicio; }
            set
            {
                // Same date comparison as the other groups, so only the tick count matters.
                if (_devLICR_FechaInicio != value)
                {
                    _devLICR_FechaInicio = value;
                    OnPropertyChanged("DevLICR_FechaInicio");
                }
            }
        }
        private Nullable<System.DateTime> _devLICR_FechaInicio;

        [DataMember]
        public Nullable<System.DateTime> DevLICR_FechaFin
        {
            get { return _devLICR_FechaFin; }
            set
            {
                if (_devLICR_FechaFin != value)
                {
                    _devLICR_FechaFin = value;
                    OnPropertyChanged("DevLICR_FechaFin");
                }
            }
        }
        private Nullable<System.DateTime> _devLICR_FechaFin;

        [DataMember]
        public Nullable<decimal> DevLICR_Cantidad
        {
            get { return _devLICR_Cantidad; }
            set
            {
                if (_devLICR_Cantidad != value)
                {
                    _devLICR_Cantidad = value;
                    OnPropertyChanged("DevLICR_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devLICR_Cantidad;

        [DataMember]
        public Nullable<decimal> DevLICR_Pago
        {
            get { return _devLICR_Pago; }
            set
            {
                if (_devLICR_Pago != value)
                {
                    _devLICR_Pago = value;
                    OnPropertyChanged("DevLICR_Pago");
                }
            }
        }
        private Nullable<decimal> _devLICR_Pago;

        [DataMember]
        public Nullable<System.DateTime> DevLICNR_FechaInicio
        {
            get { return _devLICNR_FechaInicio; }
            set
            {
                // Null until assigned. Setting it does not affect DevLICNR_FechaFin or
                // DevLICNR_Cantidad.
                if (_devLICNR_FechaInicio != value)
                {
                    _devLICNR_FechaInicio = value;
                    OnPropertyChanged("DevLICNR_FechaInicio");
                }
            }
        }
        private Nullable<System.DateTime> _devLICNR_FechaInicio;

        [DataMember]
        public Nullable<System.DateTime> DevLICNR_FechaFin
        {
            get { return _devLICNR_FechaFin; }
            set
            {
                if (_devLICNR_FechaFin != value)
                {
                    _devLICNR_FechaFin = value;
                    OnPropertyChanged("DevLICNR_FechaFin");
                }
            }
        }
        private Nullable<System.DateTime> _devLICNR_FechaFin;

        [DataMember]
        public Nullable<decimal> DevLICNR_Cantidad
        {
            get { return _devLICNR_Cantidad; }
            set
            {
                if (_devLICNR_Cantidad != value)
                {
                    _devLICNR_Cantidad = value;
                    OnPropertyChanged("DevLICNR_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devLICNR_Cantidad;

        [DataMember]
        public Nullable<decimal> DevLICNR_Pago
        {
            get { return _devLICNR_Pago; }
            set
            {
                if (_devLICNR_Pago != value)
                {
                    _devLICNR_Pago = value;
                    OnPropertyChanged("DevLICNR_Pago");
                }
            }
        }
        private Nullable<decimal> _devLICNR_Pago;

        [DataMember]
        public Nullable<decimal> DevBONIF_BonificacionS
        {
            get { return _devBONIF_BonificacionS; }
            set
            {
                // The BONIF and AUX properties come in S and NS pairs that are stored separately.
                if (_devBONIF_BonificacionS != value)
                {
                    _devBONIF_BonificacionS = value;
                    OnPropertyChanged("DevBONIF_BonificacionS");
                }
            }
        }
        private Nullable<decimal> _devBONIF_BonificacionS;

        [DataMember]
        public Nullable<decimal> DevBONIF_BonificacionNS
        {
            get { return _devBONIF_BonificacionNS; }
            set
            {
                if (_devBONIF_BonificacionNS != value)
                {
                    _devBONIF_BonificacionNS = value;
                    OnPropertyChanged("DevBONIF_BonificacionNS");
                }
            }
        }
        private Nullable<decimal> _devBONIF_BonificacionNS;

        [DataMember]
        public Nullable<decimal> DevAUX_AuxilioS
        {
            get { return _devAUX_AuxilioS; }
            set
            {
                if (_devAUX_AuxilioS != value)
                {
                    _devAUX_AuxilioS = value;
                    OnPropertyChanged("DevAUX_AuxilioS");
                }
            }
        }
        private Nullable<decimal> _devAUX_AuxilioS;

        [DataMember]
        public Nullable<decimal> DevAUX_AuxilioNS
        {
            get { return _devAUX_AuxilioNS; }
            set
            {
                if (_devAUX_AuxilioNS != value)
                {
                    _devAUX_AuxilioNS = value;
                    OnPropertyChanged("DevAUX_AuxilioNS");
                }
            }
        }
        private Nullable<decimal> _devAUX_AuxilioNS;

        [DataMember]
        public Nullable<System.DateTime> DevHLG_FechaInicio
        {
            get { return _devHLG_FechaInicio; }
            set
            {
                // Start date of the HLG group, compared by Ticks.
                if (_devHLG_FechaInicio != value)
                {
                    _devHLG_FechaInicio = value;
                    OnPropertyChanged("DevHLG_FechaInicio");
                }
            }
        }
        private Nullable<System.DateTime> _devHLG_FechaInicio;

        /// <summary>
        /// The property name is spelled DevHLG_FechaFIn with a capital I, and the notification
        /// string repeats it exactly. Bindings and serialized member names must use that casing.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> DevHLG_FechaFIn
        {
            get { return _devHLG_FechaFIn; }
            set
            {
                if (_devHLG_FechaFIn != value)
                {
                    _devHLG_FechaFIn = value;
                    OnPropertyChanged("DevHLG_FechaFIn");
                }
            }
        }
        private Nullable<System.DateTime> _devHLG_FechaFIn;

        [DataMember]
        public Nullable<decimal> DevHLG_Cantidad
        {
            get { return _devHLG_Cantidad; }
            set
            {
                // Count stored independently of the two HLG dates.
                if (_devHLG_Cantidad != value)
                {
                    _devHLG_Cantidad = value;
                    OnPropertyChanged("DevHLG_Cantidad");
                }
            }
        }
        private Nullable<decimal> _devHLG_Cantidad;

        [DataMember]
        public string DevOCON_DescripcionConcepto
        {
            get { return _devOCON_DescripcionConcepto; }
            set
            {
                // Free-text description; it is not validated against DevOCON_ConceptoS or
                // DevOCON_ConceptoNS.
                if (_devOCON_DescripcionConcepto != value)
                {
                    _devOCON_DescripcionConcepto = value;
                    OnPropertyChanged("DevOCON_DescripcionConcepto");
                }
            }
        }
        private string _devOCON_DescripcionConcepto;

        [DataMember]
        public Nullable<decimal> DevOCON_ConceptoS
        {
            get { return _devOCON_ConceptoS; }
            set
            {
                if (_devOCON_ConceptoS != value)
                {
                    _devOCON_ConceptoS = value;
                    OnPropertyChanged("DevOCON_ConceptoS");
                }
            }
        }
        private Nullable<decimal> _devOCON_ConceptoS;

        [DataMember]
        public Nullable<decimal> DevOCON_ConceptoNS
        {
            get { return _devOCON_ConceptoNS; }
            set
            {
                if (_devOCON_ConceptoNS != value)
                {
                    _devOCON_ConceptoNS = value;
                    OnPropertyChanged("DevOCON_ConceptoNS");
                }
            }
        }
        private Nullable<decimal> _devOCON_ConceptoNS;

        [DataMember]
        public Nullable<decimal> DevCOMP_CompensacionO
        {
            get { return _devCOMP_CompensacionO; }
            set
            {
                // The COMP pair is stored separately, with no total computed from the two.
                if (_devCOMP_CompensacionO != value)
                {
                    _devCOMP_CompensacionO = value;
                    OnPropertyChanged("DevCOMP_CompensacionO");
                }
            }
        }
        private Nullable<decimal> _devCOMP_CompensacionO;

        [DataMember]
        public Nullable<decimal> DevCOMP_CompensacionE
        {
            get { return _devCOMP_CompensacionE; }
            set
            {
                if (_devCOMP_CompensacionE != value)
                {
                    _devCOMP_CompensacionE = value;
                    OnPropertyChanged("DevCOMP_CompensacionE");
                }
            }
        }
        private Nullable<decimal> _devCOMP_CompensacionE;

        [DataMember]
        public Nullable<decimal> DevBONO_PagoS
        {
            get { return _devBONO_PagoS; }
            set
            {
                // The four BONO amounts are independent nullable decimals; none is summed into
                // another here.
                if (_devBONO_PagoS != value)
                {
                    _devBONO_PagoS = value;
                    OnPropertyChanged("DevBONO_PagoS");
                }
            }
        }
        private Nullable<decimal> _devBONO_PagoS;

        [DataMember]
        public Nullable<decimal> DevBONO_PagoNS
        {
            get { return _devBONO_PagoNS; }
            set
            {
                if (_devBONO_PagoNS != value)
                {
                    _devBONO_PagoNS = value;
                    OnPropertyChanged("DevBONO_PagoNS");
                }
            }
        }
        private Nullable<decimal> _devBONO_PagoNS;

        [DataMember]
        public Nullable<decimal> DevBONO_PagoAlimentacionS
        {
            get { return _devBONO_PagoAlimentacionS; }
            set
            {
                if (_devBONO_PagoAlimentacionS != value)
                {
                    _devBONO_PagoAlimentacionS = value;
                    OnPropertyChanged("DevBONO_PagoAlimentacionS");
                }
            }
        }
        private Nullable<decimal> _devBONO_PagoAlimentacionS;

        [DataMember]
        public Nullable<decimal> DevBONO_PagoAlimentacionNS
        {
            get { return _devBONO_PagoAlimentacionNS; }
            set
            {
                if (_devBONO_PagoAlimentacionNS != value)
                {
                    _devBONO_PagoAlimentacionNS = value;
                    OnPropertyChanged("DevBONO_PagoAlimentacionNS");
                }
            }
        }
        private Nullable<decimal> _devBONO_PagoAlimentacionNS;

        [DataMember]
        public Nullable<decimal> DevCOMIS_Comision
        {
            get { return _devCOMIS_Comision; }
            set
            {
                // The remaining single-amount Dev properties follow the same compare, store and
                // notify pattern with no cross-field logic.
                if (_devCOMIS_Comision != value)
                {
                    _devCOMIS_Comision = value;
                    OnPropertyChanged("DevCOMIS_Comision");
                }
            }
        }
        private Nullable<decimal> _devCOMIS_Comision;

        [DataMember]
        public Nullable<decimal> DevPTER_PagoTercero
        {
            get { return _devPTER_PagoTercero; }
            set
            {
                if (_devPTER_PagoTercero != value)
                {
                    _devPTER_PagoTercero = value;
                    OnPropertyChanged("DevPTER_PagoTercero");
                }
            }
        }
        private Nullable<decimal> _devPTER_PagoTercero;

        [DataMember]
        public Nullable<decimal> DevANTIC_Anticipo
        {
            get { return _devANTIC_Anticipo; }
            set
            {
                if (_devANTIC_Anticipo != value)
                {
                    _devANTIC_Anticipo = value;
                    OnPropertyChanged("DevANTIC_Anticipo");
                }
            }
        }
        private Nullable<decimal> _devANTIC_Anticipo;

        [DataMember]
        public Nullable<decimal> Dev_Dotacion
        {
            get { return _dev_Dotacion; }
            set
            {
                if (_dev_Dotacion != value)
                {
                    _dev_Dotacion = value;
                    OnPropertyChanged("Dev_Dotacion");
                }
            }
        }
        private Nullable<decimal> _dev_Dotacion;

        [DataMember]
        public Nullable<decimal> Dev_ApoyoSost
        {
            get { return _dev_ApoyoSost; }
            set
            {
                if (_dev_ApoyoSost != value)
                {
                    _dev_ApoyoSost = value;
                    OnPropertyChanged("Dev_ApoyoSost");
                }
            }
        }
        private Nullable<decimal> _dev_ApoyoSost;

        [DataMember]
        public Nullable<decimal> Dev_Teletrabajo
        {
            get { return _dev_Teletrabajo; }
            set
            {
                if (_dev_Teletrabajo != value)
                {
                    _dev_Teletrabajo = value;
                    OnPropertyChanged("Dev_Teletrabajo");
                }
            }
        }
        private Nullable<decimal> _dev_Teletrabajo;

        [DataMember]
        public Nullable<decimal> Dev_BonifRetiro
        {
            get { return _dev_BonifRetiro; }
            set
            {
                if (_dev_BonifRetiro != value)
                {
                    _dev_BonifRetiro = value;
                    OnPropertyChanged("Dev_BonifRetiro");
                }
            }
        }
        private Nullable<decimal> _dev_BonifRetiro;

        [DataMember]
        public Nullable<decimal> Dev_Indemnizacion
        {
            get { return _dev_Indemnizacion; }
            set
            {
                if (_dev_Indemnizacion != value)
                {
                    _dev_Indemnizacion = value;
                    OnPropertyChanged("Dev_Indemnizacion");
                }
            }
        }
        private Nullable<decimal> _dev_Indemnizacion;

        [DataMember]
        public Nullable<decimal> Dev_Reintegro
        {
            get { return _dev_Reintegro; }
            set
            {
                if (_dev_Reintegro != value)
                {
                    _dev_Reintegro = value;
                    OnPropertyChanged("Dev_Reintegro");
                }
            }
        }
        private Nullable<decimal> _dev_Reintegro;

        [DataMember]
        public Nullable<decimal> DedSALUD_Porcentaje
        {
            get { return _dedSALUD_Porcentaje; }
            set
            {
                // DedSALUD_Porcentaje and DedSALUD_Deduccion are not linked: setting the
                // percentage does not compute the deduction.
                if (_dedSALUD_Porcentaje != value)
                {
                    _dedSALUD_Porcentaje = value;
                    OnPropertyChanged("DedSALUD_Porcentaje");
                }
            }
        }
        private Nullable<decimal> _dedSALUD_Porcentaje;

        [DataMember]
        public Nullable<decimal> DedSALUD_Deduccion
        {
            get { return _dedSALUD_Deduccion; }
            set
            {
                if (_dedSALUD_Deduccion != value)
                {
                    _dedSALUD_Deduccion = value;
                    OnPropertyChanged("DedSALUD_Deduccion");
                }
            }
        }
        private Nullable<decimal> _dedSALUD_Deduccion;

        [DataMember]
        public Nullable<decimal> DedFPEN_Porcentaje
        {
            get { return _dedFPEN_Porcentaje; }
            set
            {
                // The FPEN pair has the same independence as SALUD.
                if (_dedFPEN_Porcentaje != value)
                {
                    _dedFPEN_Porcentaje = value;
                    OnPropertyChanged("DedFPEN_Porcentaje");
                }
            }
        }
        private Nullable<decimal> _dedFPEN_Porcentaje;

        [DataMember]
        public Nullable<decimal> DedFPEN_Deduccion
        {
            get { return _dedFPEN_Deduccion; }
            set
            {
                if (_dedFPEN_Deduccion != value)
                {
                    _dedFPEN_Deduccion = value;
                    OnPropertyChanged("DedFPEN_Deduccion");
                }
            }
        }
        private Nullable<decimal> _dedFPEN_Deduccion;

        [DataMember]
        public Nullable<decimal> DedFSP_Porcentaje
        {
            get { return _dedFSP_Porcentaje; }
            set
            {
                // The FSP group holds two percentage/deduction pairs (SP and Sub). Each of the
                // four values is set on its own.
                if (_dedFSP_Porcentaje != value)
                {
                    _dedFSP_Porcentaje = value;
                    OnPropertyChanged("DedFSP_Porcentaje");
                }
            }
        }
        private Nullable<decimal> _dedFSP_Porcentaje;

        [DataMember]
        public Nullable<decimal> DedFSP_DeduccionSP
        {
            get { return _dedFSP_DeduccionSP; }
            set
            {
                if (_dedFSP_DeduccionSP != value)
                {
                    _dedFSP_DeduccionSP = value;
                    OnPropertyChanged("DedFSP_DeduccionSP");
                }
            }
        }
        private Nullable<decimal> _dedFSP_DeduccionSP;

        [DataMember]
        public Nullable<decimal> DedFSP_PorcentajeSub
        {
            get { return _dedFSP_PorcentajeSub; }
            set
            {
                if (_dedFSP_PorcentajeSub != value)
                {
                    _dedFSP_PorcentajeSub = value;
                    OnPropertyChanged("DedFSP_PorcentajeSub");
                }
            }
        }
        private Nullable<decimal> _dedFSP_PorcentajeSub;

        [DataMember]
        public Nullable<decimal> DedFSP_DeduccionSub
        {
            get { return _dedFSP_DeduccionSub; }
            set
            {
                if (_dedFSP_DeduccionSub != value)
                {
                    _dedFSP_DeduccionSub = value;
                    OnPropertyChanged("DedFSP_DeduccionSub");
                }
            }
        }
        private Nullable<decimal> _dedFSP_DeduccionSub;

        [DataMember]
        public Nullable<decimal> DedSIND_Porcentaje
        {
            get { return _dedSIND_Porcentaje; }
            set
            {
                // Percentage stored as given; DedSIND_Deduccion is not derived from it.
                if (_dedSIND_Porcentaje != value)
                {
                    _dedSIND_Porcentaje = value;
                    OnPropertyChanged("DedSIND_Porcentaje");
                }
            }
        }
        private Nullable<decimal> _dedSIND_Porcentaje;

        [DataMember]
        public Nullable<decimal> DedSIND_Deduccion
        {
            get { return _dedSIND_Deduccion; }
            set
            {
                if (_dedSIND_Deduccion != value)
                {
                    _dedSIND_Deduccion = value;
                    OnPropertyChanged("DedSIND_Deduccion");
                }
            }
        }
        private Nullable<decimal> _dedSIND_Deduccion;

        [DataMember]
        public Nullable<decimal> DedSANC_SancionPublic
        {
            get { return _dedSANC_SancionPublic; }
            set
            {
                // The two SANC amounts are separate and are not added together in this class.
                if (_dedSANC_SancionPublic != value)
                {
                    _dedSANC_SancionPublic = value;
                    OnPropertyChanged("DedSANC_SancionPublic");
                }
            }
        }
        private Nullable<decimal> _dedSANC_SancionPublic;

        [DataMember]
        public Nullable<decimal> DedSANC_SancionPriv
        {
            get { return _dedSANC_SancionPriv; }
            set
            {
                if (_dedSANC_SancionPriv != value)
                {
                    _dedSANC_SancionPriv = value;
                    OnPropertyChanged("DedSANC_SancionPriv");
                }
            }
        }
        private Nullable<decimal> _dedSANC_SancionPriv;

        [DataMember]
        public string DedLIBR_Descripcion
        {
            get { return _dedLIBR_Descripcion; }
            set
            {
                // Free-text label for DedLIBR_Deduccion. Neither property requires the other to be
                // set.
                if (_dedLIBR_Descripcion != value)
                {
                    _dedLIBR_Descripcion = value;
                    OnPropertyChanged("DedLIBR_Descripcion");
                }
            }
        }
        private string _dedLIBR_Descripcion;

        [DataMember]
        public Nullable<decimal> DedLIBR_Deduccion
        {
            get { return _dedLIBR_Deduccion; }
            set
            {
                if (_dedLIBR_Deduccion != value)
                {
                    _dedLIBR_Deduccion = value;
                    OnPropertyChanged("DedLIBR_Deduccion");
                }
            }
        }
        private Nullable<decimal> _dedLIBR_Deduccion;

        [DataMember]
        public Nullable<decimal> DedPTER_PagoTercero
        {
            get { return _dedPTER_PagoTercero; }
            set
            {
                // Kept apart from DevPTER_PagoTercero; setting one leaves the other as it was.
                if (_dedPTER_PagoTercero != value)
                {
                    _dedPTER_PagoTercero = value;
                    OnPropertyChanged("DedPTER_PagoTercero");
                }
            }
        }
        private Nullable<decimal> _dedPTER_PagoTercero;

        [DataMember]
        public Nullable<decimal> DedANTIC_Anticipo
        {
            get { return _dedANTIC_Anticipo; }
            set
            {
                // Independent of DevANTIC_Anticipo, as with the PTER pair.
                if (_dedANTIC_Anticipo != value)
                {
                    _dedANTIC_Anticipo = value;
                    OnPropertyChanged("DedANTIC_Anticipo");
                }
            }
        }
        private Nullable<decimal> _dedANTIC_Anticipo;

        [DataMember]
        public Nullable<decimal> DedODED_OtraDeduccion
        {
            get { return _dedODED_OtraDeduccion; }
            set
            {
                if (_dedODED_OtraDeduccion != value)
                {
                    _dedODED_OtraDeduccion = value;
                    OnPropertyChanged("DedODED_OtraDeduccion");
                }
            }
        }
        private Nullable<decimal> _dedODED_OtraDeduccion;

        [DataMember]
        public Nullable<decimal> Ded_PensionVoluntaria
        {
            get { return _ded_PensionVoluntaria; }
            set
            {
                // From here to Ded_Deuda, each deduction is a single nullable decimal with the
                // standard guard.
                if (_ded_PensionVoluntaria != value)
                {
                    _ded_PensionVoluntaria = value;
                    OnPropertyChanged("Ded_PensionVoluntaria");
                }
            }
        }
        private Nullable<decimal> _ded_PensionVoluntaria;

        [DataMember]
        public Nullable<decimal> Ded_RetencionFuente
        {
            get { return _ded_RetencionFuente; }
            set
            {
                if (_ded_RetencionFuente != value)
                {
                    _ded_RetencionFuente = value;
                    OnPropertyChanged("Ded_RetencionFuente");
                }
            }
        }
        private Nullable<decimal> _ded_RetencionFuente;

        [DataMember]
        public Nullable<decimal> Ded_AFC
        {
            get { return _ded_AFC; }
            set
            {
                if (_ded_AFC != value)
                {
                    _ded_AFC = value;
                    OnPropertyChanged("Ded_AFC");
                }
            }
        }
        private Nullable<decimal> _ded_AFC;

        [DataMember]
        public Nullable<decimal> Ded_Cooperativa
        {
            get { return _ded_Cooperativa; }
            set
            {
                if (_ded_Cooperativa != value)
                {
                    _ded_Cooperativa = value;
                    OnPropertyChanged("Ded_Cooperativa");
                }
            }
        }
        private Nullable<decimal> _ded_Cooperativa;

        [DataMember]
        public Nullable<decimal> Ded_EmbargoFiscal
        {
            get { return _ded_EmbargoFiscal; }
            set
            {
                if (_ded_EmbargoFiscal != value)
                {
                    _ded_EmbargoFiscal = value;
                    OnPropertyChanged("Ded_EmbargoFiscal");
                }
            }
        }
        private Nullable<decimal> _ded_EmbargoFiscal;

        [DataMember]
        public Nullable<decimal> Ded_PlanComplementarios
        {
            get { return _ded_PlanComplementarios; }
            set
            {
                if (_ded_PlanComplementarios != value)
                {
                    _ded_PlanComplementarios = value;
                    OnPropertyChanged("Ded_PlanComplementarios");
                }
            }
        }
        private Nullable<decimal> _ded_PlanComplementarios;

        [DataMember]
        public Nullable<decimal> Ded_Educacion
        {
            get { return _ded_Educacion; }
            set
            {
                if (_ded_Educacion != value)
                {
                    _ded_Educacion = value;
                    OnPropertyChanged("Ded_Educacion");
                }
            }
        }
        private Nullable<decimal> _ded_Educacion;

        [DataMember]
        public Nullable<decimal> Ded_Reintegro
        {
            get { return _ded_Reintegro; }
            set
            {
                if (_ded_Reintegro != value)
                {
                    _ded_Reintegro = value;
                    OnPropertyChanged("Ded_Reintegro");
                }
            }
        }
        private Nullable<decimal> _ded_Reintegro;

        [DataMember]
        public Nullable<decimal> Ded_Deuda
        {
            get { return _ded_Deuda; }
            set
            {
                if (_ded_Deuda != value)
                {
                    _ded_Deuda = value;
                    OnPropertyChanged("Ded_Deuda");
                }
            }
        }
        private Nullable<decimal> _ded_Deuda;

        [DataMember]
        public string NomEstado
        {
            get { return _nomEstado; }
            set
            {
                // A separate string from NomEstadoElim; changing one does not touch the other.
                if (_nomEstado != value)
                {
                    _nomEstado = value;
                    OnPropertyChanged("NomEstado");
                }
            }
        }
        private string _nomEstado;

        [DataMember]
        public Nullable<decimal> DevTOT_Total
        {
            get { return _devTOT_Total; }
            set
            {
                // The total is stored as assigned. Nothing in this class sums the Dev properties
                // into it, so it can disagree with them until updated.
                if (_devTOT_Total != value)
                {
                    _devTOT_Total = value;
                    OnPropertyChanged("DevTOT_Total");
                }
            }
        }
        private Nullable<decimal> _devTOT_Total;

        [DataMember]
        public Nullable<decimal> DedTOT_Total
        {
            get { return _dedTOT_Total; }
            set
            {
                // Like DevTOT_Total, this total is not recomputed when any Ded property changes.
                if (_dedTOT_Total != value)
                {
                    _dedTOT_Total = value;
                    OnPropertyChanged("DedTOT_Total");
                }
            }
        }
        private Nullable<decimal> _dedTOT_Total;

        [DataMember]
        public Nullable<int> NeIdEstadoDianElim
        {
            get { return _neIdEstadoDianElim; }
            set
            {
                // The Elim properties mirror NeIdEstadoDian, NeFechaAutorizacion, NeUUID and
                // NeMensRespuesta but are stored separately; no code copies between the two sets.
                if (_neIdEstadoDianElim != value)
                {
                    _neIdEstadoDianElim = value;
                    OnPropertyChanged("NeIdEstadoDianElim");
                }
            }
        }
        private Nullable<int> _neIdEstadoDianElim;

        [DataMember]
        public Nullable<System.DateTime> NeFechaAutorizacionElim
        {
            get { return _neFechaAutorizacionElim; }
            set
            {
                if (_neFechaAutorizacionElim != value)
                {
                    _neFechaAutorizacionElim = value;
                    OnPropertyChanged("NeFechaAutorizacionElim");
                }
            }
        }
        private Nullable<System.DateTime> _neFechaAutorizacionElim;

        /// <summary>
        /// Ordinal string comparison, as for NeUUID.
        /// </summary>
        [DataMember]
        public string NeUUIDElim
        {
            get { return _neUUIDElim; }
            set
            {
                if (_neUUIDElim != value)
                {
                    _neUUIDElim = value;
                    OnPropertyChanged("NeUUIDElim");
                }
            }
        }
        private string _neUUIDElim;

        [DataMember]
        public string NeMensRespuestaElim
        {
            get { return _neMensRespuestaElim; }
            set
            {
                if (_neMensRespuestaElim != value)
                {
                    _neMensRespuestaElim = value;
                    OnPropertyChanged("NeMensRespuestaElim");
                }
            }
        }
        private string _neMensRespuestaElim;

        /// <summary> 'Muestra el email del empleado' </summary>
        [DataMember]
        public string EMail
        {
            get { return _eMail; }
            set
            {
                if (_eMail != value)
                {
                    _eMail = value;
                    OnPropertyChanged("EMail");
                }
            }
        }
        private string _eMail;

        /// <summary> 'Id del detalle asociado cuando son eventos de nómina' </summary>
        [DataMember]
        public Nullable<int> IdDetalleRel
        {
            get { return _idDetalleRel; }
            set
            {
                if (_idDetalleRel != value)
                {
                    _idDetalleRel = value;
                    OnPropertyChanged("IdDetalleRel");
                }
            }
        }
        private Nullable<int> _idDetalleRel;

        /// <summary> 'Num Documento del detalle relacionado' </summary>
        [DataMember]
        public Nullable<int> NumDocumentoRel
        {
            get { return _numDocumentoRel; }
            set
            {
                // Nullable, unlike NumDocumento, so a missing relation can be represented as null.
                if (_numDocumentoRel != value)
                {
                    _numDocumentoRel = value;
                    OnPropertyChanged("NumDocumentoRel");
                }
            }
        }
        private Nullable<int> _numDocumentoRel;

        /// <summary> 'UUID del documento asociado cuando este documento es de eliminación de otro' </summary>
        [DataMember]
        public string NeUUIDRel
        {
            get { return _neUUIDRel; }
            set
            {
                // Stored as given; no code compares it with NeUUID or NeUUIDElim.
                if (_neUUIDRel != value)
                {
                    _neUUIDRel = value;
                    OnPropertyChanged("NeUUIDRel");
                }
            }
        }
        private string _neUUIDRel;

        /// <summary> 'Fecha Autorización del UUID del detalle relacionado' </summary>
        [DataMember]
        public Nullable<System.DateTime> NeFechaAutorizacionRel
        {
            get { return _neFechaAutorizacionRel; }
            set
            {
                // Date comparison by Ticks, as for the other date fields.
                if (_neFechaAutorizacionRel != value)
                {
                    _neFechaAutorizacionRel = value;
                    OnPropertyChanged("NeFechaAutorizacionRel");
                }
            }
        }
        private Nullable<System.DateTime> _neFechaAutorizacionRel;

        /// <summary> 'UUID de eliminación del documento del detalle relacionado' </summary>
        [DataMember]
        public string NeUUIDElimRel
        {
            get { return _neUUIDElimRel; }
            set
            {
                if (_neUUIDElimRel != value)
                {
                    _neUUIDElimRel = value;
                    OnPropertyChanged("NeUUIDElimRel");
                }
            }
        }
        private string _neUUIDElimRel;

        /// <summary> 'Estado DIAN del detalle relacionado' </summary>
        [DataMember]
        public Nullable<int> NeIdEstadoDianRel
        {
            get { return _neIdEstadoDianRel; }
            set
            {
                // The two Rel state properties are independent nullable ints with the standard
                // lifted comparison.
                if (_neIdEstadoDianRel != value)
                {
                    _neIdEstadoDianRel = value;
                    OnPropertyChanged("NeIdEstadoDianRel");
                }
            }
        }
        private Nullable<int> _neIdEstadoDianRel;

        /// <summary> 'Estado DIAN de eliminación del detalle relacionado' </summary>
        [DataMember]
        public Nullable<int> NeIdEstadoDianElimRel
        {
            get { return _neIdEstadoDianElimRel; }
            set
            {
                if (_neIdEstadoDianElimRel != value)
                {
                    _neIdEstadoDianElimRel = value;
                    OnPropertyChanged("NeIdEstadoDianElimRel");
                }
            }
        }
        private Nullable<int> _neIdEstadoDianElimRel;

        #endregion

        #region Navigation Properties
        /// <summary>
        /// The navigation property is serialized with the record. With IsReference on the contract,
        /// the header and its collection are restored as shared instances.
        /// </summary>
        [DataMember]
        public VNomina_NE_Encabezados VNomina_NE_Encabezados
        {
            get { return _vNomina_NE_Encabezados; }
            set
            {
                // Compared by identity, not by key. Two different header objects with the same
                // IdNomina still count as a change and run the fixup.
                if (!ReferenceEquals(_vNomina_NE_Encabezados, value))
                {
                    // The old header is captured before the field is overwritten, so the fixup can
                    // still remove this record from that header's collection.
                    var previousValue = _vNomina_NE_Encabezados;
                    _vNomina_NE_Encabezados = value;
                    // Fixup runs before this notification. Example: attaching a header with
                    // IdNomina 9 to a record holding 3 first raises IdNomina (3 becomes 9), then
                    // VNomina_NE_Encabezados, so subscribers see a consistent state.
                    FixupVNomina_NE_Encabezados(previousValue);
                    OnPropertyChanged("VNomina_NE_Encabezados");
                }
            }
        }
        /// <summary>
        /// Null until a header is attached. The IdNomina setter may reset it to null when the key
        /// stops matching.
        /// </summary>
        private VNomina_NE_Encabezados _vNomina_NE_Encabezados;

        #endregion

        #region ChangeTracking

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // State rule: Added and Deleted are kept, so a new record edited before saving stays
            // an insert and a deleted one stays a delete. Any other state becomes Modified.
            // Reading ChangeTracker creates a tracker if none exists.
            if (ChangeTracker.State != EntityStateLocal.Added &&
                ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
            // With no subscribers the event field is null and only the tracker update happens.
            if (this._propertyChanged != null)
            {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #pragma warning disable 67

        /// <summary>
        /// Implemented explicitly, so subscribers must attach through an INotifyPropertyChanged
        /// reference. The handlers go to the private event below.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// Private backing delegate that OnPropertyChanged invokes; it is not a DataMember, so
        /// subscriptions are not serialized.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        #pragma warning restore 67

        /// <summary>
        /// Serialized with the record, so the tracked state travels along with the property values.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The getter never returns null. If no tracker exists, including after ChangeTracker
            // is set to null, a new ObjectChangeTracker is created and kept on first read.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            // Replacing the tracker swaps all tracked state at once. OnPropertyChanged uses
            // whichever instance is current at the time of the call.
            set { _changeTracker = value; }
        }
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Gets whether or not the current instenace is in the process of being deserialized.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// Runs before any member is restored, so the IdNomina check and the header fixup are
        /// skipped while the setters are replayed.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            this.IsDeserializing = true;
        }

        /// <summary>
        /// Runs after all members are restored.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared first, so any later assignment goes through the normal header
            // reconciliation.
            this.IsDeserializing = false;
            // Set on the current tracker. If none was deserialized, the ChangeTracker getter
            // creates one here.
            ChangeTracker.ChangeTrackingEnabled = true; 
        }
        #endregion

        #region Association Fixup

        /// <summary>
        /// Keeps both sides of the header link consistent after the navigation field changes. It is
        /// called only from the VNomina_NE_Encabezados setter, after the new value is stored.
        /// </summary>
        private void FixupVNomina_NE_Encabezados(VNomina_NE_Encabezados previousValue)
        {
            // During deserialization the header's collection is restored by the serializer itself,
            // so adding or removing here would interfere with the graph being rebuilt.
            if (IsDeserializing)
            {
                return;
            }

            // Contains is checked before Remove, so detaching from a header whose collection never
            // held this record makes no change to that collection.
            if (previousValue != null && previousValue.VNomina_NE_Detalles.Contains(this))
            {
                previousValue.VNomina_NE_Detalles.Remove(this);
            }

            // When the navigation was cleared, nothing is added and IdNomina keeps its current
            // value.
            if (VNomina_NE_Encabezados != null)
            {
                // Adds this record to the new header's collection.
                VNomina_NE_Encabezados.VNomina_NE_Detalles.Add(this);
                // Goes through the IdNomina setter. The attached header's IdNomina equals the
                // value, so the link is not cleared. If the key already matches, the equality
                // check raises nothing. Example: 4 to 4 is silent, 4 to 6 raises IdNomina.
                IdNomina = VNomina_NE_Encabezados.IdNomina;
            }
        }

        #endregion
    }
}
