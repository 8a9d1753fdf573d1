/*
 * Holds one detail record of amounts, counts, percentages, dates and strings as a serializable
 * entity that tracks its own changes. Each scalar setter stores a value only when it differs from
 * the current one, then calls OnPropertyChanged. That call marks the ChangeTracker Modified,
 * unless the state is Added or Deleted, and raises PropertyChanged. Three references
 * (Nomina_Contratos, Nomina_NE_Encabezados and the self-reference Nomina_NE_Detalles2) and one
 * child collection (Nomina_NE_Detalles1) are kept in step with the keys IdContrato, IdNomina and
 * IdDetalleRel. The Fixup methods do this by moving the row between parent collections and copying
 * keys, and the key setters drop a reference whose key no longer matches. While the DataContract
 * serializer rebuilds an instance, IsDeserializing turns this coupling off, and the OnDeserialized
 * callback turns change tracking on afterwards.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer write each instance once and refer to it
    /// by id after that. The cycles this class forms therefore serialize without endless recursion,
    /// and instances shared before serialization are still shared after it. Those cycles are a row
    /// inside its parent's collection pointing back at the parent, and the Nomina_NE_Detalles2 /
    /// Nomina_NE_Detalles1 pair between rows of this same type.
    /// </summary>
    [DataContract(IsReference=true)]
    public class Nomina_NE_Detalles : IObjectWithEstate, INotifyPropertyChanged
    {
        /// <summary>
        /// Key of this row. Another row copies it into its IdDetalleRel when this row becomes that
        /// row's Nomina_NE_Detalles2. Nothing here pushes a later change of this key out to copies
        /// already made.
        /// </summary>
        private int _IdDetalle;
        /// <summary>
        /// Foreign key mirrored by _Nomina_NE_Encabezados; the IdNomina setter and
        /// FixupNomina_NE_Encabezados keep the two in agreement in both directions.
        /// </summary>
        private int _IdNomina;
        private string _IdPrefijo;
        private int _NumDocumento;
        /// <summary>
        /// Unlike IdContrato and IdNomina, this id has no matching navigation field, so changing it
        /// detaches nothing.
        /// </summary>
        private int _IdCliente;
        /// <summary>
        /// Foreign key mirrored by _Nomina_Contratos; the IdContrato setter and
        /// FixupNomina_Contratos keep it and the reference in agreement.
        /// </summary>
        private int _IdContrato;
        /// <summary>
        /// This status, date, identifier and message group is stored exactly as given, and no other
        /// member reads it. The four fields ending in Elim further down have the same types and the
        /// same plain handling.
        /// </summary>
        private Nullable<int> _NeIdEstadoDian;  
        private Nullable<System.DateTime> _NeFechaAutorizacion;  
        private string _NeUUID;  
        private string _NeMensRespuesta;  
        /// <summary>
        /// From here to _DevTOT_Total, the Dev-prefixed fields are nullable values grouped by the
        /// token after the prefix. Most groups combine a count, a percentage or a payment with an
        /// amount, and some add a start and end date. The class does no arithmetic on them and
        /// enforces no relation inside a group.
        /// </summary>
        private Nullable<decimal> _Dev_DiasTrabajados;  
        private Nullable<decimal> _Dev_SueldoTrabajado;  
        private Nullable<decimal> _DevTRANS_AuxilioTransporte;  
        private Nullable<decimal> _DevTRANS_ViaticoManuAlojS;  
        private Nullable<decimal> _DevTRANS_ViaticoManuAlojNS;  
        private Nullable<decimal> _DevHED_Cantidad;  
        private Nullable<decimal> _DevHED_Porcentaje;  
        private Nullable<decimal> _DevHED_Valor;  
        private Nullable<decimal> _DevHEN_Cantidad;  
        private Nullable<decimal> _DevHEN_Porcentaje;  
        private Nullable<decimal> _DevHEN_Valor;  
        private Nullable<decimal> _DevHRN_Cantidad;  
        private Nullable<decimal> _DevHRN_Porcentaje;  
        private Nullable<decimal> _DevHRN_Valor;  
        private Nullable<decimal> _DevHEDDF_Cantidad;  
        private Nullable<decimal> _DevHEDDF_Porcentaje;  
        private Nullable<decimal> _DevHEDDF_Valor;  
        private Nullable<decimal> _DevHRDDF_Cantidad;  
        private Nullable<decimal> _DevHRDDF_Porcentaje;  
        private Nullable<decimal> _DevHRDDF_Valor;  
        private Nullable<decimal> _DevHENDF_Cantidad;  
        private Nullable<decimal> _DevHENDF_Porcentaje;  
        private Nullable<decimal> _DevHENDF_Valor;  
        private Nullable<decimal> _DevHRNDF_Cantidad;  
        private Nullable<decimal> _DevHRNDF_Porcentaje;  
        private Nullable<decimal> _DevHRNDF_Valor;  
        private Nullable<System.DateTime> _DevVACN_FechaInicio;  
        private Nullable<System.DateTime> _DevVACN_FechaFin;  
        private Nullable<decimal> _DevVACN_Cantidad;  
        private Nullable<decimal> _DevVACN_Pago;  
        private Nullable<decimal> _DevVACD_Cantidad;  
        private Nullable<decimal> _DevVACD_Pago;  
        private Nullable<decimal> _DevPRIM_Cantidad;  
        private Nullable<decimal> _DevPRIM_Pago;  
        private Nullable<decimal> _DevPRIM_PagoNS;  
        private Nullable<decimal> _DevCES_Pago;  
        private Nullable<decimal> _DevCES_Porcentaje;  
        private Nullable<decimal> _DevCES_PagoIntereses;  
        private Nullable<System.DateTime> _DevINC_FechaInicio;  
        private Nullable<System.DateTime> _DevINC_FechaFin;  
        private Nullable<decimal> _DevINC_Cantidad;  
        /// <summary>
        /// _DevINC_Tipo is the only int among the Dev fields, and this class gives its values no
        /// meaning.
        /// </summary>
        private Nullable<int> _DevINC_Tipo;  
        private Nullable<decimal> _DevINC_Pago;  
        private Nullable<System.DateTime> _DevLICMP_FechaInicio;  
        private Nullable<System.DateTime> _DevLICMP_FechaFin;  
        private Nullable<decimal> _DevLICMP_Cantidad;  
        private Nullable<decimal> _DevLICMP_Pago;  
        private Nullable<System.DateTime> _DevLICR_FechaInicio;  
        private Nullable<System.DateTime> _DevLICR_FechaFin;  
        private Nullable<decimal> _DevLICR_Cantidad;  
        private Nullable<decimal> _DevLICR_Pago;  
        private Nullable<System.DateTime> _DevLICNR_FechaInicio;  
        private Nullable<System.DateTime> _DevLICNR_FechaFin;  
        private Nullable<decimal> _DevLICNR_Cantidad;  
        private Nullable<decimal> _DevLICNR_Pago;  
        private Nullable<decimal> _DevBONIF_BonificacionS;  
        private Nullable<decimal> _DevBONIF_BonificacionNS;  
        private Nullable<decimal> _DevAUX_AuxilioS;  
        private Nullable<decimal> _DevAUX_AuxilioNS;  
        private Nullable<System.DateTime> _DevHLG_FechaInicio;  
        private Nullable<System.DateTime> _DevHLG_FechaFIn;  
        private Nullable<decimal> _DevHLG_Cantidad;  
        /// <summary>
        /// One of two free-text strings among the amounts; the other is _DedLIBR_Descripcion. Null
        /// and empty are different values to the setter.
        /// </summary>
        private string _DevOCON_DescripcionConcepto;  
        private Nullable<decimal> _DevOCON_ConceptoS;  
        private Nullable<decimal> _DevOCON_ConceptoNS;  
        private Nullable<decimal> _DevCOMP_CompensacionO;  
        private Nullable<decimal> _DevCOMP_CompensacionE;  
        private Nullable<decimal> _DevBONO_PagoS;  
        private Nullable<decimal> _DevBONO_PagoNS;  
        private Nullable<decimal> _DevBONO_PagoAlimentacionS;  
        private Nullable<decimal> _DevBONO_PagoAlimentacionNS;  
        private Nullable<decimal> _DevCOMIS_Comision;  
        private Nullable<decimal> _DevPTER_PagoTercero;  
        private Nullable<decimal> _DevANTIC_Anticipo;  
        private Nullable<decimal> _Dev_Dotacion;  
        private Nullable<decimal> _Dev_ApoyoSost;  
        private Nullable<decimal> _Dev_Teletrabajo;  
        private Nullable<decimal> _Dev_BonifRetiro;  
        private Nullable<decimal> _Dev_Indemnizacion;  
        private Nullable<decimal> _Dev_Reintegro;  
        /// <summary>
        /// The Ded-prefixed fields follow the same pattern as the Dev ones: independent nullable
        /// amounts and percentages, with no amount derived from its percentage.
        /// </summary>
        private Nullable<decimal> _DedSALUD_Porcentaje;  
        private Nullable<decimal> _DedSALUD_Deduccion;  
        private Nullable<decimal> _DedFPEN_Porcentaje;  
        private Nullable<decimal> _DedFPEN_Deduccion;  
        private Nullable<decimal> _DedFSP_Porcentaje;  
        private Nullable<decimal> _DedFSP_DeduccionSP;  
        private Nullable<decimal> _DedFSP_PorcentajeSub;  
        private Nullable<decimal> _DedFSP_DeduccionSub;  
        private Nullable<decimal> _DedSIND_Porcentaje;  
        private Nullable<decimal> _DedSIND_Deduccion;  
        private Nullable<decimal> _DedSANC_SancionPublic;  
        private Nullable<decimal> _DedSANC_SancionPriv;  
        private string _DedLIBR_Descripcion;  
        private Nullable<decimal> _DedLIBR_Deduccion;  
        private Nullable<decimal> _DedPTER_PagoTercero;  
        private Nullable<decimal> _DedANTIC_Anticipo;  
        private Nullable<decimal> _DedODED_OtraDeduccion;  
        private Nullable<decimal> _Ded_PensionVoluntaria;  
        private Nullable<decimal> _Ded_RetencionFuente;  
        private Nullable<decimal> _Ded_AFC;  
        private Nullable<decimal> _Ded_Cooperativa;  
        private Nullable<decimal> _Ded_EmbargoFiscal;  
        private Nullable<decimal> _Ded_PlanComplementarios;  
        private Nullable<decimal> _Ded_Educacion;  
        private Nullable<decimal> _Ded_Reintegro;  
        private Nullable<decimal> _Ded_Deuda;  
        /// <summary>
        /// Both totals are stored values, not computed ones. Setting any Dev or Ded component
        /// leaves them unchanged, so whoever fills the row must keep them consistent with the
        /// parts.
        /// </summary>
        private Nullable<decimal> _DevTOT_Total;  
        private Nullable<decimal> _DedTOT_Total;  
        private Nullable<int> _NeIdEstadoDianElim;  
        private Nullable<System.DateTime> _NeFechaAutorizacionElim;  
        private string _NeUUIDElim;  
        private string _NeMensRespuestaElim;  
        /// <summary>
        /// The only nullable foreign key. It points at another instance of this same class through
        /// _Nomina_NE_Detalles2, and null means no related row. FixupNomina_NE_Detalles2 writes
        /// null here whenever that link is removed.
        /// </summary>
        private Nullable<int> _IdDetalleRel;
        /// <summary>
        /// Backing fields for the three single references and the child collection. They are
        /// assigned only through the navigation properties below, so the fixup logic runs on every
        /// change made outside deserialization.
        /// </summary>
        private Nomina_Contratos _Nomina_Contratos;
        private Nomina_NE_Encabezados _Nomina_NE_Encabezados;
        private Nomina_NE_Detalles _Nomina_NE_Detalles2;
        /// <summary>
        /// Rows whose Nomina_NE_Detalles2 is this instance. It stays null until the getter first
        /// creates it or a collection is assigned.
        /// </summary>
        private TrackableCollection<Nomina_NE_Detalles> _Nomina_NE_Detalles1;
    
        #region Primitive Properties
    
        /// <summary>
        /// A plain key. Changing it neither touches a navigation property nor rewrites IdDetalleRel
        /// in rows that already copied the old value.
        /// </summary>
        [DataMember]
        public int IdDetalle
        {
            get
            {
                return _IdDetalle;
            }
            set
            {
                // The comparison is on the int value, so assigning the current key again is a
                // no-op: the change tracker is not updated and PropertyChanged is not raised.
                if (_IdDetalle != value)
                {
                    _IdDetalle = value;
                    OnPropertyChanged("IdDetalle");
                }
            }
        }
    
        [DataMember]
        public int IdNomina
        {
            get
            {
                return _IdNomina;
            }
            set
            {
                if (_IdNomina != value)
                {
                    // A loaded parent whose key no longer matches is detached before the new key
                    // is stored. Example: Nomina_NE_Encabezados.IdNomina is 5 and 7 is assigned.
                    // The navigation is set to null, FixupNomina_NE_Encabezados removes this row
                    // from the old parent's Nomina_NE_Detalles, and then _IdNomina becomes 7.
                    // Assigning 5 instead keeps the parent. The check is skipped while
                    // deserializing so that a key and a reference read from the stream are both
                    // kept, whatever order they arrive in.
                    if (!IsDeserializing && this.Nomina_NE_Encabezados != null)
                    {
                        // FixupNomina_NE_Encabezados also comes through here when it copies the
                        // parent's key into IdNomina. The two values are equal then, so the parent
                        // just assigned is not cleared again.
                        if (Nomina_NE_Encabezados.IdNomina != value)
                        {
                            this.Nomina_NE_Encabezados = null;
                        }
                    }
                    _IdNomina = value;
                    OnPropertyChanged("IdNomina");
                }
            }
        }
    
        [DataMember]
        public string IdPrefijo
        {
            get
            {
                return _IdPrefijo;
            }
            set
            {
                // String inequality compares by value, ordinal and case-sensitive. Replacing "a"
                // with "A" is a change, and so is replacing an empty string with null; either one
                // raises PropertyChanged.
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
            get
            {
                return _NumDocumento;
            }
            set
            {
                // No uniqueness or range check is made; zero and negative numbers are stored like
                // any other.
                if (_NumDocumento != value)
                {
                    _NumDocumento = value;
                    OnPropertyChanged("NumDocumento");
                }
            }
        }
    
        [DataMember]
        public int IdCliente
        {
            get
            {
                return _IdCliente;
            }
            set
            {
                if (_IdCliente != value)
                {
                    _IdCliente = value;
                    OnPropertyChanged("IdCliente");
                }
            }
        }
    
        [DataMember]
        public int IdContrato
        {
            get
            {
                return _IdContrato;
            }
            set
            {
                if (_IdContrato != value)
                {
                    // Same detach rule as IdNomina, applied to Nomina_Contratos. With a contract
                    // whose IdContrato is 3, assigning 3 keeps it. Assigning 4 sets the navigation
                    // to null, which takes this row out of that contract's Nomina_NE_Detalles, and
                    // only then stores 4.
                    if (!IsDeserializing && this.Nomina_Contratos != null)
                    {
                        if (Nomina_Contratos.IdContrato != value)
                        {
                            this.Nomina_Contratos = null;
                        }
                    }
                    _IdContrato = value;
                    OnPropertyChanged("IdContrato");
                }
            }
        }
    
        /// <summary>
        /// Nullable ints are compared with the lifted != operator. Null to 0 and 0 to null both
        /// count as changes, while null to null does not.
        /// </summary>
        [DataMember]
        public Nullable<int> NeIdEstadoDian
        {
            get
            {
                return _NeIdEstadoDian;
            }
            set
            {
                if (_NeIdEstadoDian != value)
                {
                    _NeIdEstadoDian = value;
                    OnPropertyChanged("NeIdEstadoDian");
                }
            }
        }
    
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Assigning the same instant with a
        /// different Kind is therefore not a change: the stored value keeps its original Kind and
        /// no event is raised.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> NeFechaAutorizacion
        {
            get
            {
                return _NeFechaAutorizacion;
            }
            set
            {
                if (_NeFechaAutorizacion != value)
                {
                    _NeFechaAutorizacion = value;
                    OnPropertyChanged("NeFechaAutorizacion");
                }
            }
        }
    
        [DataMember]
        public string NeUUID
        {
            get
            {
                return _NeUUID;
            }
            set
            {
                // The identifier is stored as an arbitrary string; no format check is made.
                if (_NeUUID != value)
                {
                    _NeUUID = value;
                    OnPropertyChanged("NeUUID");
                }
            }
        }
    
        [DataMember]
        public string NeMensRespuesta
        {
            get
            {
                return _NeMensRespuesta;
            }
            set
            {
                if (_NeMensRespuesta != value)
                {
                    _NeMensRespuesta = value;
                    OnPropertyChanged("NeMensRespuesta");
                }
            }
        }
    
        /// <summary>
        /// Decimal equality ignores scale. With 30.0 stored, assigning 30.00 is not a change, so
        /// 30.0 stays, with its scale, and no event fires. Assigning null over 30.0 is a change.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Dev_DiasTrabajados
        {
            get
            {
                return _Dev_DiasTrabajados;
            }
            set
            {
                if (_Dev_DiasTrabajados != value)
                {
                    _Dev_DiasTrabajados = value;
                    OnPropertyChanged("Dev_DiasTrabajados");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Dev_SueldoTrabajado
        {
            get
            {
                return _Dev_SueldoTrabajado;
            }
            set
            {
                if (_Dev_SueldoTrabajado != value)
                {
                    _Dev_SueldoTrabajado = value;
                    OnPropertyChanged("Dev_SueldoTrabajado");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevTRANS_AuxilioTransporte
        {
            get
            {
                return _DevTRANS_AuxilioTransporte;
            }
            set
            {
                if (_DevTRANS_AuxilioTransporte != value)
                {
                    _DevTRANS_AuxilioTransporte = value;
                    OnPropertyChanged("DevTRANS_AuxilioTransporte");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevTRANS_ViaticoManuAlojS
        {
            get
            {
                return _DevTRANS_ViaticoManuAlojS;
            }
            set
            {
                if (_DevTRANS_ViaticoManuAlojS != value)
                {
                    _DevTRANS_ViaticoManuAlojS = value;
                    OnPropertyChanged("DevTRANS_ViaticoManuAlojS");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevTRANS_ViaticoManuAlojNS
        {
            get
            {
                return _DevTRANS_ViaticoManuAlojNS;
            }
            set
            {
                if (_DevTRANS_ViaticoManuAlojNS != value)
                {
                    _DevTRANS_ViaticoManuAlojNS = value;
                    OnPropertyChanged("DevTRANS_ViaticoManuAlojNS");
                }
            }
        }
    
        /// <summary>
        /// In each group of three (Cantidad, Porcentaje, Valor), the setters are independent.
        /// DevHED_Valor is not recalculated when the other two change, so the three may be filled
        /// in any order.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DevHED_Cantidad
        {
            get
            {
                return _DevHED_Cantidad;
            }
            set
            {
                if (_DevHED_Cantidad != value)
                {
                    _DevHED_Cantidad = value;
                    OnPropertyChanged("DevHED_Cantidad");
                }
            }
        }
    
        /// <summary>
        /// No range or scale is enforced on percentages; any decimal is stored, negative values
        /// included.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DevHED_Porcentaje
        {
            get
            {
                return _DevHED_Porcentaje;
            }
            set
            {
                if (_DevHED_Porcentaje != value)
                {
                    _DevHED_Porcentaje = value;
                    OnPropertyChanged("DevHED_Porcentaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHED_Valor
        {
            get
            {
                return _DevHED_Valor;
            }
            set
            {
                if (_DevHED_Valor != value)
                {
                    _DevHED_Valor = value;
                    OnPropertyChanged("DevHED_Valor");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHEN_Cantidad
        {
            get
            {
                return _DevHEN_Cantidad;
            }
            set
            {
                if (_DevHEN_Cantidad != value)
                {
                    _DevHEN_Cantidad = value;
                    OnPropertyChanged("DevHEN_Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHEN_Porcentaje
        {
            get
            {
                return _DevHEN_Porcentaje;
            }
            set
            {
                if (_DevHEN_Porcentaje != value)
                {
                    _DevHEN_Porcentaje = value;
                    OnPropertyChanged("DevHEN_Porcentaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHEN_Valor
        {
            get
            {
                return _DevHEN_Valor;
            }
            set
            {
                if (_DevHEN_Valor != value)
                {
                    _DevHEN_Valor = value;
                    OnPropertyChanged("DevHEN_Valor");
                }
            }
        }
    
        /// <summary>
        /// Every setter raises its own notification, so filling a whole group of three fires three
        /// PropertyChanged events and three change-tracker updates.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DevHRN_Cantidad
        {
            get
            {
                return _DevHRN_Cantidad;
            }
            set
            {
                if (_DevHRN_Cantidad != value)
                {
                    _DevHRN_Cantidad = value;
                    OnPropertyChanged("DevHRN_Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHRN_Porcentaje
        {
            get
            {
                return _DevHRN_Porcentaje;
            }
            set
            {
                if (_DevHRN_Porcentaje != value)
                {
                    _DevHRN_Porcentaje = value;
                    OnPropertyChanged("DevHRN_Porcentaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHRN_Valor
        {
            get
            {
                return _DevHRN_Valor;
            }
            set
            {
                if (_DevHRN_Valor != value)
                {
                    _DevHRN_Valor = value;
                    OnPropertyChanged("DevHRN_Valor");
                }
            }
        }
    
        /// <summary>
        /// The four groups ending in DF have the same three-field shape as the groups above.
        /// Nothing links a DF group to the group of the same name without DF.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DevHEDDF_Cantidad
        {
            get
            {
                return _DevHEDDF_Cantidad;
            }
            set
            {
                if (_DevHEDDF_Cantidad != value)
                {
                    _DevHEDDF_Cantidad = value;
                    OnPropertyChanged("DevHEDDF_Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHEDDF_Porcentaje
        {
            get
            {
                return _DevHEDDF_Porcentaje;
            }
            set
            {
                if (_DevHEDDF_Porcentaje != value)
                {
                    _DevHEDDF_Porcentaje = value;
                    OnPropertyChanged("DevHEDDF_Porcentaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHEDDF_Valor
        {
            get
            {
                return _DevHEDDF_Valor;
            }
            set
            {
                if (_DevHEDDF_Valor != value)
                {
                    _DevHEDDF_Valor = value;
                    OnPropertyChanged("DevHEDDF_Valor");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHRDDF_Cantidad
        {
            get
            {
                return _DevHRDDF_Cantidad;
            }
            set
            {
                if (_DevHRDDF_Cantidad != value)
                {
                    _DevHRDDF_Cantidad = value;
                    OnPropertyChanged("DevHRDDF_Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHRDDF_Porcentaje
        {
            get
            {
                return _DevHRDDF_Porcentaje;
            }
            set
            {
                if (_DevHRDDF_Porcentaje != value)
                {
                    _DevHRDDF_Porcentaje = value;
                    OnPropertyChanged("DevHRDDF_Porcentaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHRDDF_Valor
        {
            get
            {
                return _DevHRDDF_Valor;
            }
            set
            {
                if (_DevHRDDF_Valor != value)
                {
                    _DevHRDDF_Valor = value;
                    OnPropertyChanged("DevHRDDF_Valor");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHENDF_Cantidad
        {
            get
            {
                return _DevHENDF_Cantidad;
            }
            set
            {
                if (_DevHENDF_Cantidad != value)
                {
                    _DevHENDF_Cantidad = value;
                    OnPropertyChanged("DevHENDF_Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHENDF_Porcentaje
        {
            get
            {
                return _DevHENDF_Porcentaje;
            }
            set
            {
                if (_DevHENDF_Porcentaje != value)
                {
                    _DevHENDF_Porcentaje = value;
                    OnPropertyChanged("DevHENDF_Porcentaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHENDF_Valor
        {
            get
            {
                return _DevHENDF_Valor;
            }
            set
            {
                if (_DevHENDF_Valor != value)
                {
                    _DevHENDF_Valor = value;
                    OnPropertyChanged("DevHENDF_Valor");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHRNDF_Cantidad
        {
            get
            {
                return _DevHRNDF_Cantidad;
            }
            set
            {
                if (_DevHRNDF_Cantidad != value)
                {
                    _DevHRNDF_Cantidad = value;
                    OnPropertyChanged("DevHRNDF_Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHRNDF_Porcentaje
        {
            get
            {
                return _DevHRNDF_Porcentaje;
            }
            set
            {
                if (_DevHRNDF_Porcentaje != value)
                {
                    _DevHRNDF_Porcentaje = value;
                    OnPropertyChanged("DevHRNDF_Porcentaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevHRNDF_Valor
        {
            get
            {
                return _DevHRNDF_Valor;
            }
            set
            {
                if (_DevHRNDF_Valor != value)
                {
                    _DevHRNDF_Valor = value;
                    OnPropertyChanged("DevHRNDF_Valor");
                }
            }
        }
    
        /// <summary>
        /// Start and end dates are not checked against each other. An end before the start, or only
        /// one of the two set, is stored as given, and DevVACN_Cantidad is not derived from the
        /// span.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> DevVACN_FechaInicio
        {
            get
            {
                return _DevVACN_FechaInicio;
            }
            set
            {
                if (_DevVACN_FechaInicio != value)
                {
                    _DevVACN_FechaInicio = value;
                    OnPropertyChanged("DevVACN_FechaInicio");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> DevVACN_FechaFin
        {
            get
            {
                return _DevVACN_FechaFin;
            }
            set
            {
                if (_DevVACN_FechaFin != value)
                {
                    _DevVACN_FechaFin = value;
                    OnPropertyChanged("DevVACN_FechaFin");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevVACN_Cantidad
        {
            get
            {
                return _DevVACN_Cantidad;
            }
            set
            {
                if (_DevVACN_Cantidad != value)
                {
                    _DevVACN_Cantidad = value;
                    OnPropertyChanged("DevVACN_Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevVACN_Pago
        {
            get
            {
                return _DevVACN_Pago;
            }
            set
            {
                if (_DevVACN_Pago != value)
                {
                    _DevVACN_Pago = value;
                    OnPropertyChanged("DevVACN_Pago");
                }
            }
        }
    
        /// <summary>
        /// This group has only a count and a payment, with no dates; the two are stored separately.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DevVACD_Cantidad
        {
            get
            {
                return _DevVACD_Cantidad;
            }
            set
            {
                if (_DevVACD_Cantidad != value)
                {
                    _DevVACD_Cantidad = value;
                    OnPropertyChanged("DevVACD_Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevVACD_Pago
        {
            get
            {
                return _DevVACD_Pago;
            }
            set
            {
                if (_DevVACD_Pago != value)
                {
                    _DevVACD_Pago = value;
                    OnPropertyChanged("DevVACD_Pago");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevPRIM_Cantidad
        {
            get
            {
                return _DevPRIM_Cantidad;
            }
            set
            {
                if (_DevPRIM_Cantidad != value)
                {
                    _DevPRIM_Cantidad = value;
                    OnPropertyChanged("DevPRIM_Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevPRIM_Pago
        {
            get
            {
                return _DevPRIM_Pago;
            }
            set
            {
                if (_DevPRIM_Pago != value)
                {
                    _DevPRIM_Pago = value;
                    OnPropertyChanged("DevPRIM_Pago");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevPRIM_PagoNS
        {
            get
            {
                return _DevPRIM_PagoNS;
            }
            set
            {
                if (_DevPRIM_PagoNS != value)
                {
                    _DevPRIM_PagoNS = value;
                    OnPropertyChanged("DevPRIM_PagoNS");
                }
            }
        }
    
        /// <summary>
        /// The percentage here sits between the two payments, but neither payment is computed from
        /// it.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DevCES_Pago
        {
            get
            {
                return _DevCES_Pago;
            }
            set
            {
                if (_DevCES_Pago != value)
                {
                    _DevCES_Pago = value;
                    OnPropertyChanged("DevCES_Pago");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevCES_Porcentaje
        {
            get
            {
                return _DevCES_Porcentaje;
            }
            set
            {
                if (_DevCES_Porcentaje != value)
                {
                    _DevCES_Porcentaje = value;
                    OnPropertyChanged("DevCES_Porcentaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevCES_PagoIntereses
        {
            get
            {
                return _DevCES_PagoIntereses;
            }
            set
            {
                if (_DevCES_PagoIntereses != value)
                {
                    _DevCES_PagoIntereses = value;
                    OnPropertyChanged("DevCES_PagoIntereses");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> DevINC_FechaInicio
        {
            get
            {
                return _DevINC_FechaInicio;
            }
            set
            {
                if (_DevINC_FechaInicio != value)
                {
                    _DevINC_FechaInicio = value;
                    OnPropertyChanged("DevINC_FechaInicio");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> DevINC_FechaFin
        {
            get
            {
                return _DevINC_FechaFin;
            }
            set
            {
                if (_DevINC_FechaFin != value)
                {
                    _DevINC_FechaFin = value;
                    OnPropertyChanged("DevINC_FechaFin");
                }
            }
        }
    
        /// <summary>
        /// The count is independent of DevINC_FechaInicio and DevINC_FechaFin; no day count is
        /// worked out from them.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DevINC_Cantidad
        {
            get
            {
                return _DevINC_Cantidad;
            }
            set
            {
                if (_DevINC_Cantidad != value)
                {
                    _DevINC_Cantidad = value;
                    OnPropertyChanged("DevINC_Cantidad");
                }
            }
        }
    
        /// <summary>
        /// Any int or null is accepted; the setter checks no list of allowed values.
        /// </summary>
        [DataMember]
        public Nullable<int> DevINC_Tipo
        {
            get
            {
                return _DevINC_Tipo;
            }
            set
            {
                if (_DevINC_Tipo != value)
                {
                    _DevINC_Tipo = value;
                    OnPropertyChanged("DevINC_Tipo");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevINC_Pago
        {
            get
            {
                return _DevINC_Pago;
            }
            set
            {
                if (_DevINC_Pago != value)
                {
                    _DevINC_Pago = value;
                    OnPropertyChanged("DevINC_Pago");
                }
            }
        }
    
        /// <summary>
        /// The LICMP, LICR and LICNR groups share the dates, count and payment shape of the INC
        /// group, without a type field.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> DevLICMP_FechaInicio
        {
            get
            {
                return _DevLICMP_FechaInicio;
            }
            set
            {
                if (_DevLICMP_FechaInicio != value)
                {
                    _DevLICMP_FechaInicio = value;
                    OnPropertyChanged("DevLICMP_FechaInicio");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> DevLICMP_FechaFin
        {
            get
            {
                return _DevLICMP_FechaFin;
            }
            set
            {
                if (_DevLICMP_FechaFin != value)
                {
                    _DevLICMP_FechaFin = value;
                    OnPropertyChanged("DevLICMP_FechaFin");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevLICMP_Cantidad
        {
            get
            {
                return _DevLICMP_Cantidad;
            }
            set
            {
                if (_DevLICMP_Cantidad != value)
                {
                    _DevLICMP_Cantidad = value;
                    OnPropertyChanged("DevLICMP_Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevLICMP_Pago
        {
            get
            {
                return _DevLICMP_Pago;
            }
            set
            {
                if (_DevLICMP_Pago != value)
                {
                    _DevLICMP_Pago = value;
                    OnPropertyChanged("DevLICMP_Pago");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> DevLICR_FechaInicio
        {
            get
            {
                return _DevLICR_FechaInicio;
            }
            set
            {
                if (_DevLICR_FechaInicio != value)
                {
                    _DevLICR_FechaInicio = value;
                    OnPropertyChanged("DevLICR_FechaInicio");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> DevLICR_FechaFin
        {
            get
            {
                return _DevLICR_FechaFin;
            }
            set
            {
                if (_DevLICR_FechaFin != value)
                {
                    _DevLICR_FechaFin = value;
                    OnPropertyChanged("DevLICR_FechaFin");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevLICR_Cantidad
        {
            get
            {
                return _DevLICR_Cantidad;
            }
            set
            {
                if (_DevLICR_Cantidad != value)
                {
                    _DevLICR_Cantidad = value;
                    OnPropertyChanged("DevLICR_Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevLICR_Pago
        {
            get
            {
                return _DevLICR_Pago;
            }
            set
            {
                if (_DevLICR_Pago != value)
                {
                    _DevLICR_Pago = value;
                    OnPropertyChanged("DevLICR_Pago");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> DevLICNR_FechaInicio
        {
            get
            {
                return _DevLICNR_FechaInicio;
            }
            set
            {
                if (_DevLICNR_FechaInicio != value)
                {
                    _DevLICNR_FechaInicio = value;
                    OnPropertyChanged("DevLICNR_FechaInicio");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> DevLICNR_FechaFin
        {
            get
            {
                return _DevLICNR_FechaFin;
            }
            set
            {
                if (_DevLICNR_FechaFin != value)
                {
                    _DevLICNR_FechaFin = value;
                    OnPropertyChanged("DevLICNR_FechaFin");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevLICNR_Cantidad
        {
            get
            {
                return _DevLICNR_Cantidad;
            }
            set
            {
                if (_DevLICNR_Cantidad != value)
                {
                    _DevLICNR_Cantidad = value;
                    OnPropertyChanged("DevLICNR_Cantidad");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevLICNR_Pago
        {
            get
            {
                return _DevLICNR_Pago;
            }
            set
            {
                if (_DevLICNR_Pago != value)
                {
                    _DevLICNR_Pago = value;
                    OnPropertyChanged("DevLICNR_Pago");
                }
            }
        }
    
        /// <summary>
        /// Fields ending in S and NS come in pairs that the class treats as two unrelated values;
        /// neither one is derived from or checked against the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DevBONIF_BonificacionS
        {
            get
            {
                return _DevBONIF_BonificacionS;
            }
            set
            {
                if (_DevBONIF_BonificacionS != value)
                {
                    _DevBONIF_BonificacionS = value;
                    OnPropertyChanged("DevBONIF_BonificacionS");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevBONIF_BonificacionNS
        {
            get
            {
                return _DevBONIF_BonificacionNS;
            }
            set
            {
                if (_DevBONIF_BonificacionNS != value)
                {
                    _DevBONIF_BonificacionNS = value;
                    OnPropertyChanged("DevBONIF_BonificacionNS");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevAUX_AuxilioS
        {
            get
            {
                return _DevAUX_AuxilioS;
            }
            set
            {
                if (_DevAUX_AuxilioS != value)
                {
                    _DevAUX_AuxilioS = value;
                    OnPropertyChanged("DevAUX_AuxilioS");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevAUX_AuxilioNS
        {
            get
            {
                return _DevAUX_AuxilioNS;
            }
            set
            {
                if (_DevAUX_AuxilioNS != value)
                {
                    _DevAUX_AuxilioNS = value;
                    OnPropertyChanged("DevAUX_AuxilioNS");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> DevHLG_FechaInicio
        {
            get
            {
                return _DevHLG_FechaInicio;
            }
            set
            {
                if (_DevHLG_FechaInicio != value)
                {
                    _DevHLG_FechaInicio = value;
                    OnPropertyChanged("DevHLG_FechaInicio");
                }
            }
        }
    
        /// <summary>
        /// The property name DevHLG_FechaFIn, with its capital I, is also the string passed to
        /// OnPropertyChanged and the default data member name. Bindings and serialized data must
        /// use exactly that spelling.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> DevHLG_FechaFIn
        {
            get
            {
                return _DevHLG_FechaFIn;
            }
            set
            {
                if (_DevHLG_FechaFIn != value)
                {
                    _DevHLG_FechaFIn = value;
                    OnPropertyChanged("DevHLG_FechaFIn");
                }
            }
        }
    
        /// <summary>
        /// Unlike the INC and LIC groups, this group has no payment field, only dates and a count.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DevHLG_Cantidad
        {
            get
            {
                return _DevHLG_Cantidad;
            }
            set
            {
                if (_DevHLG_Cantidad != value)
                {
                    _DevHLG_Cantidad = value;
                    OnPropertyChanged("DevHLG_Cantidad");
                }
            }
        }
    
        /// <summary>
        /// The description is stored apart from DevOCON_ConceptoS and DevOCON_ConceptoNS; a text
        /// without amounts, or amounts without text, is accepted.
        /// </summary>
        [DataMember]
        public string DevOCON_DescripcionConcepto
        {
            get
            {
                return _DevOCON_DescripcionConcepto;
            }
            set
            {
                if (_DevOCON_DescripcionConcepto != value)
                {
                    _DevOCON_DescripcionConcepto = value;
                    OnPropertyChanged("DevOCON_DescripcionConcepto");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevOCON_ConceptoS
        {
            get
            {
                return _DevOCON_ConceptoS;
            }
            set
            {
                if (_DevOCON_ConceptoS != value)
                {
                    _DevOCON_ConceptoS = value;
                    OnPropertyChanged("DevOCON_ConceptoS");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevOCON_ConceptoNS
        {
            get
            {
                return _DevOCON_ConceptoNS;
            }
            set
            {
                if (_DevOCON_ConceptoNS != value)
                {
                    _DevOCON_ConceptoNS = value;
                    OnPropertyChanged("DevOCON_ConceptoNS");
                }
            }
        }
    
        /// <summary>
        /// The two compensation values are independent nullable decimals; neither is checked
        /// against the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DevCOMP_CompensacionO
        {
            get
            {
                return _DevCOMP_CompensacionO;
            }
            set
            {
                if (_DevCOMP_CompensacionO != value)
                {
                    _DevCOMP_CompensacionO = value;
                    OnPropertyChanged("DevCOMP_CompensacionO");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevCOMP_CompensacionE
        {
            get
            {
                return _DevCOMP_CompensacionE;
            }
            set
            {
                if (_DevCOMP_CompensacionE != value)
                {
                    _DevCOMP_CompensacionE = value;
                    OnPropertyChanged("DevCOMP_CompensacionE");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevBONO_PagoS
        {
            get
            {
                return _DevBONO_PagoS;
            }
            set
            {
                if (_DevBONO_PagoS != value)
                {
                    _DevBONO_PagoS = value;
                    OnPropertyChanged("DevBONO_PagoS");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevBONO_PagoNS
        {
            get
            {
                return _DevBONO_PagoNS;
            }
            set
            {
                if (_DevBONO_PagoNS != value)
                {
                    _DevBONO_PagoNS = value;
                    OnPropertyChanged("DevBONO_PagoNS");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevBONO_PagoAlimentacionS
        {
            get
            {
                return _DevBONO_PagoAlimentacionS;
            }
            set
            {
                if (_DevBONO_PagoAlimentacionS != value)
                {
                    _DevBONO_PagoAlimentacionS = value;
                    OnPropertyChanged("DevBONO_PagoAlimentacionS");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevBONO_PagoAlimentacionNS
        {
            get
            {
                return _DevBONO_PagoAlimentacionNS;
            }
            set
            {
                if (_DevBONO_PagoAlimentacionNS != value)
                {
                    _DevBONO_PagoAlimentacionNS = value;
                    OnPropertyChanged("DevBONO_PagoAlimentacionNS");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevCOMIS_Comision
        {
            get
            {
                return _DevCOMIS_Comision;
            }
            set
            {
                if (_DevCOMIS_Comision != value)
                {
                    _DevCOMIS_Comision = value;
                    OnPropertyChanged("DevCOMIS_Comision");
                }
            }
        }
    
        /// <summary>
        /// DevPTER_PagoTercero and DedPTER_PagoTercero, like the two ANTIC_Anticipo fields, are
        /// separate values on the Dev side and the Ded side. Setting one does not touch the other.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DevPTER_PagoTercero
        {
            get
            {
                return _DevPTER_PagoTercero;
            }
            set
            {
                if (_DevPTER_PagoTercero != value)
                {
                    _DevPTER_PagoTercero = value;
                    OnPropertyChanged("DevPTER_PagoTercero");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DevANTIC_Anticipo
        {
            get
            {
                return _DevANTIC_Anticipo;
            }
            set
            {
                if (_DevANTIC_Anticipo != value)
                {
                    _DevANTIC_Anticipo = value;
                    OnPropertyChanged("DevANTIC_Anticipo");
                }
            }
        }
    
        /// <summary>
        /// The Dev_ fields from here to Dev_Reintegro have a single value each, with no count or
        /// percentage companion.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Dev_Dotacion
        {
            get
            {
                return _Dev_Dotacion;
            }
            set
            {
                if (_Dev_Dotacion != value)
                {
                    _Dev_Dotacion = value;
                    OnPropertyChanged("Dev_Dotacion");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Dev_ApoyoSost
        {
            get
            {
                return _Dev_ApoyoSost;
            }
            set
            {
                if (_Dev_ApoyoSost != value)
                {
                    _Dev_ApoyoSost = value;
                    OnPropertyChanged("Dev_ApoyoSost");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Dev_Teletrabajo
        {
            get
            {
                return _Dev_Teletrabajo;
            }
            set
            {
                if (_Dev_Teletrabajo != value)
                {
                    _Dev_Teletrabajo = value;
                    OnPropertyChanged("Dev_Teletrabajo");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Dev_BonifRetiro
        {
            get
            {
                return _Dev_BonifRetiro;
            }
            set
            {
                if (_Dev_BonifRetiro != value)
                {
                    _Dev_BonifRetiro = value;
                    OnPropertyChanged("Dev_BonifRetiro");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> Dev_Indemnizacion
        {
            get
            {
                return _Dev_Indemnizacion;
            }
            set
            {
                if (_Dev_Indemnizacion != value)
                {
                    _Dev_Indemnizacion = value;
                    OnPropertyChanged("Dev_Indemnizacion");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Dev_Reintegro
        {
            get
            {
                return _Dev_Reintegro;
            }
            set
            {
                if (_Dev_Reintegro != value)
                {
                    _Dev_Reintegro = value;
                    OnPropertyChanged("Dev_Reintegro");
                }
            }
        }
    
        /// <summary>
        /// DedSALUD_Deduccion is not computed from DedSALUD_Porcentaje and a base amount; both are
        /// stored as given, and the same holds for the FPEN and SIND pairs.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DedSALUD_Porcentaje
        {
            get
            {
                return _DedSALUD_Porcentaje;
            }
            set
            {
                if (_DedSALUD_Porcentaje != value)
                {
                    _DedSALUD_Porcentaje = value;
                    OnPropertyChanged("DedSALUD_Porcentaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedSALUD_Deduccion
        {
            get
            {
                return _DedSALUD_Deduccion;
            }
            set
            {
                if (_DedSALUD_Deduccion != value)
                {
                    _DedSALUD_Deduccion = value;
                    OnPropertyChanged("DedSALUD_Deduccion");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedFPEN_Porcentaje
        {
            get
            {
                return _DedFPEN_Porcentaje;
            }
            set
            {
                if (_DedFPEN_Porcentaje != value)
                {
                    _DedFPEN_Porcentaje = value;
                    OnPropertyChanged("DedFPEN_Porcentaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedFPEN_Deduccion
        {
            get
            {
                return _DedFPEN_Deduccion;
            }
            set
            {
                if (_DedFPEN_Deduccion != value)
                {
                    _DedFPEN_Deduccion = value;
                    OnPropertyChanged("DedFPEN_Deduccion");
                }
            }
        }
    
        /// <summary>
        /// The four FSP fields form two percentage and deduction pairs that are stored separately;
        /// no sum of the two deductions is kept.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DedFSP_Porcentaje
        {
            get
            {
                return _DedFSP_Porcentaje;
            }
            set
            {
                if (_DedFSP_Porcentaje != value)
                {
                    _DedFSP_Porcentaje = value;
                    OnPropertyChanged("DedFSP_Porcentaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedFSP_DeduccionSP
        {
            get
            {
                return _DedFSP_DeduccionSP;
            }
            set
            {
                if (_DedFSP_DeduccionSP != value)
                {
                    _DedFSP_DeduccionSP = value;
                    OnPropertyChanged("DedFSP_DeduccionSP");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedFSP_PorcentajeSub
        {
            get
            {
                return _DedFSP_PorcentajeSub;
            }
            set
            {
                if (_DedFSP_PorcentajeSub != value)
                {
                    _DedFSP_PorcentajeSub = value;
                    OnPropertyChanged("DedFSP_PorcentajeSub");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedFSP_DeduccionSub
        {
            get
            {
                return _DedFSP_DeduccionSub;
            }
            set
            {
                if (_DedFSP_DeduccionSub != value)
                {
                    _DedFSP_DeduccionSub = value;
                    OnPropertyChanged("DedFSP_DeduccionSub");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedSIND_Porcentaje
        {
            get
            {
                return _DedSIND_Porcentaje;
            }
            set
            {
                if (_DedSIND_Porcentaje != value)
                {
                    _DedSIND_Porcentaje = value;
                    OnPropertyChanged("DedSIND_Porcentaje");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedSIND_Deduccion
        {
            get
            {
                return _DedSIND_Deduccion;
            }
            set
            {
                if (_DedSIND_Deduccion != value)
                {
                    _DedSIND_Deduccion = value;
                    OnPropertyChanged("DedSIND_Deduccion");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedSANC_SancionPublic
        {
            get
            {
                return _DedSANC_SancionPublic;
            }
            set
            {
                if (_DedSANC_SancionPublic != value)
                {
                    _DedSANC_SancionPublic = value;
                    OnPropertyChanged("DedSANC_SancionPublic");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedSANC_SancionPriv
        {
            get
            {
                return _DedSANC_SancionPriv;
            }
            set
            {
                if (_DedSANC_SancionPriv != value)
                {
                    _DedSANC_SancionPriv = value;
                    OnPropertyChanged("DedSANC_SancionPriv");
                }
            }
        }
    
        /// <summary>
        /// Second free-text field, paired with DedLIBR_Deduccion only by name; the setter compares
        /// it by ordinal value like the other strings.
        /// </summary>
        [DataMember]
        public string DedLIBR_Descripcion
        {
            get
            {
                return _DedLIBR_Descripcion;
            }
            set
            {
                if (_DedLIBR_Descripcion != value)
                {
                    _DedLIBR_Descripcion = value;
                    OnPropertyChanged("DedLIBR_Descripcion");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedLIBR_Deduccion
        {
            get
            {
                return _DedLIBR_Deduccion;
            }
            set
            {
                if (_DedLIBR_Deduccion != value)
                {
                    _DedLIBR_Deduccion = value;
                    OnPropertyChanged("DedLIBR_Deduccion");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedPTER_PagoTercero
        {
            get
            {
                return _DedPTER_PagoTercero;
            }
            set
            {
                if (_DedPTER_PagoTercero != value)
                {
                    _DedPTER_PagoTercero = value;
                    OnPropertyChanged("DedPTER_PagoTercero");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedANTIC_Anticipo
        {
            get
            {
                return _DedANTIC_Anticipo;
            }
            set
            {
                if (_DedANTIC_Anticipo != value)
                {
                    _DedANTIC_Anticipo = value;
                    OnPropertyChanged("DedANTIC_Anticipo");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedODED_OtraDeduccion
        {
            get
            {
                return _DedODED_OtraDeduccion;
            }
            set
            {
                if (_DedODED_OtraDeduccion != value)
                {
                    _DedODED_OtraDeduccion = value;
                    OnPropertyChanged("DedODED_OtraDeduccion");
                }
            }
        }
    
        /// <summary>
        /// The Ded_ fields from here to Ded_Deuda hold one amount each, with no percentage stored
        /// beside them.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Ded_PensionVoluntaria
        {
            get
            {
                return _Ded_PensionVoluntaria;
            }
            set
            {
                if (_Ded_PensionVoluntaria != value)
                {
                    _Ded_PensionVoluntaria = value;
                    OnPropertyChanged("Ded_PensionVoluntaria");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Ded_RetencionFuente
        {
            get
            {
                return _Ded_RetencionFuente;
            }
            set
            {
                if (_Ded_RetencionFuente != value)
                {
                    _Ded_RetencionFuente = value;
                    OnPropertyChanged("Ded_RetencionFuente");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Ded_AFC
        {
            get
            {
                return _Ded_AFC;
            }
            set
            {
                if (_Ded_AFC != value)
                {
                    _Ded_AFC = value;
                    OnPropertyChanged("Ded_AFC");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Ded_Cooperativa
        {
            get
            {
                return _Ded_Cooperativa;
            }
            set
            {
                if (_Ded_Cooperativa != value)
                {
                    _Ded_Cooperativa = value;
                    OnPropertyChanged("Ded_Cooperativa");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Ded_EmbargoFiscal
        {
            get
            {
                return _Ded_EmbargoFiscal;
            }
            set
            {
                if (_Ded_EmbargoFiscal != value)
                {
                    _Ded_EmbargoFiscal = value;
                    OnPropertyChanged("Ded_EmbargoFiscal");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Ded_PlanComplementarios
        {
            get
            {
                return _Ded_PlanComplementarios;
            }
            set
            {
                if (_Ded_PlanComplementarios != value)
                {
                    _Ded_PlanComplementarios = value;
                    OnPropertyChanged("Ded_PlanComplementarios");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Ded_Educacion
        {
            get
            {
                return _Ded_Educacion;
            }
            set
            {
                if (_Ded_Educacion != value)
                {
                    _Ded_Educacion = value;
                    OnPropertyChanged("Ded_Educacion");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Ded_Reintegro
        {
            get
            {
                return _Ded_Reintegro;
            }
            set
            {
                if (_Ded_Reintegro != value)
                {
                    _Ded_Reintegro = value;
                    OnPropertyChanged("Ded_Reintegro");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> Ded_Deuda
        {
            get
            {
                return _Ded_Deuda;
            }
            set
            {
                if (_Ded_Deuda != value)
                {
                    _Ded_Deuda = value;
                    OnPropertyChanged("Ded_Deuda");
                }
            }
        }
    
        /// <summary>
        /// Setting this total does not check it against the Dev fields, and changing those fields
        /// does not update it.
        /// </summary>
        [DataMember]
        public Nullable<decimal> DevTOT_Total
        {
            get
            {
                return _DevTOT_Total;
            }
            set
            {
                if (_DevTOT_Total != value)
                {
                    _DevTOT_Total = value;
                    OnPropertyChanged("DevTOT_Total");
                }
            }
        }
    
        [DataMember]
        public Nullable<decimal> DedTOT_Total
        {
            get
            {
                return _DedTOT_Total;
            }
            set
            {
                if (_DedTOT_Total != value)
                {
                    _DedTOT_Total = value;
                    OnPropertyChanged("DedTOT_Total");
                }
            }
        }
    
        /// <summary>
        /// Same nullable-int comparison as NeIdEstadoDian; this Elim group is stored apart from the
        /// first group and never copied from it.
        /// </summary>
        [DataMember]
        public Nullable<int> NeIdEstadoDianElim
        {
            get
            {
                return _NeIdEstadoDianElim;
            }
            set
            {
                if (_NeIdEstadoDianElim != value)
                {
                    _NeIdEstadoDianElim = value;
                    OnPropertyChanged("NeIdEstadoDianElim");
                }
            }
        }
    
        [DataMember]
        public Nullable<System.DateTime> NeFechaAutorizacionElim
        {
            get
            {
                return _NeFechaAutorizacionElim;
            }
            set
            {
                if (_NeFechaAutorizacionElim != value)
                {
                    _NeFechaAutorizacionElim = value;
                    OnPropertyChanged("NeFechaAutorizacionElim");
                }
            }
        }
    
        [DataMember]
        public string NeUUIDElim
        {
            get
            {
                return _NeUUIDElim;
            }
            set
            {
                if (_NeUUIDElim != value)
                {
                    _NeUUIDElim = value;
                    OnPropertyChanged("NeUUIDElim");
                }
            }
        }
    
        [DataMember]
        public string NeMensRespuestaElim
        {
            get
            {
                return _NeMensRespuestaElim;
            }
            set
            {
                if (_NeMensRespuestaElim != value)
                {
                    _NeMensRespuestaElim = value;
                    OnPropertyChanged("NeMensRespuestaElim");
                }
            }
        }
    
        [DataMember]
        public Nullable<int> IdDetalleRel
        {
            get
            {
                return _IdDetalleRel;
            }
            set
            {
                if (_IdDetalleRel != value)
                {
                    // A loaded related row whose IdDetalle differs from the new value is detached
                    // first. Example: with Nomina_NE_Detalles2.IdDetalle at 10, assigning 12 sets
                    // the navigation to null. FixupNomina_NE_Detalles2 then removes this row from
                    // the old row's Nomina_NE_Detalles1 and, through a nested call, sets
                    // IdDetalleRel to null, raising its event. Back here, _IdDetalleRel becomes 12
                    // and the event is raised again. Assigning null also detaches, because 10 !=
                    // null is true.
                    if (!IsDeserializing && this.Nomina_NE_Detalles2 != null)
                    {
                        if (Nomina_NE_Detalles2.IdDetalle != value)
                        {
                            this.Nomina_NE_Detalles2 = null;
                        }
                    }
                    _IdDetalleRel = value;
                    OnPropertyChanged("IdDetalleRel");
                }
            }
        }

        #endregion

        #region Navigation Properties
    
        [DataMember]
        public Nomina_Contratos Nomina_Contratos
        {
            get
            {
                return _Nomina_Contratos;
            }
            set
            {
                // Only a different instance counts as a change. Reassigning the same contract
                // object does nothing, even if its IdContrato has changed since.
                if (!ReferenceEquals(_Nomina_Contratos, value))
                {
                    // The old contract is captured so the fixup can remove this row from it. The
                    // field is set before the fixup runs, so a reentrant assignment of the same
                    // contract during the fixup stops at the ReferenceEquals check.
                    Nomina_Contratos previousValue = _Nomina_Contratos;
                    _Nomina_Contratos = value;
                    FixupNomina_Contratos(previousValue);
                    // The notification is raised after the fixup. Listeners see the reference and
                    // the copied IdContrato already updated, and the entity ends up marked
                    // Modified.
                    OnPropertyChanged("Nomina_Contratos");
                }
            }
        }
    
        [DataMember]
        public Nomina_NE_Encabezados Nomina_NE_Encabezados
        {
            get
            {
                return _Nomina_NE_Encabezados;
            }
            set
            {
                // Same sequence as Nomina_Contratos: compare by reference, remember the old
                // parent, assign the field, fix up the parent collections and IdNomina, then
                // notify.
                if (!ReferenceEquals(_Nomina_NE_Encabezados, value))
                {
                    Nomina_NE_Encabezados previousValue = _Nomina_NE_Encabezados;
                    _Nomina_NE_Encabezados = value;
                    FixupNomina_NE_Encabezados(previousValue);
                    OnPropertyChanged("Nomina_NE_Encabezados");
                }
            }
        }
    
        [DataMember]
        public Nomina_NE_Detalles Nomina_NE_Detalles2
        {
            get
            {
                return _Nomina_NE_Detalles2;
            }
            set
            {
                // Setting this reference also updates the other row's Nomina_NE_Detalles1. When
                // the fixup adds this row to that collection, the collection handler on the other
                // row assigns this same reference again. The field already holds it, so the
                // ReferenceEquals check ends the cycle.
                if (!ReferenceEquals(_Nomina_NE_Detalles2, value))
                {
                    var previousValue = _Nomina_NE_Detalles2;
                    _Nomina_NE_Detalles2 = value;
                    FixupNomina_NE_Detalles2(previousValue);
                    OnPropertyChanged("Nomina_NE_Detalles2");
                }
            }
        }
    
        [DataMember]
        public TrackableCollection<Nomina_NE_Detalles> Nomina_NE_Detalles1
        {
            get
            {
                // Lazily created on first read, with the fixup handler attached at once, so a
                // caller never gets null and every later add or remove updates the items' back
                // references.
                if (_Nomina_NE_Detalles1 == null)
                {
                    _Nomina_NE_Detalles1 = new TrackableCollection<Nomina_NE_Detalles>();
                    _Nomina_NE_Detalles1.CollectionChanged += FixupNomina_NE_Detalles1;
                }
                return _Nomina_NE_Detalles1;
            }
            set
            {
                // The handler is detached from the old collection so edits to it stop touching
                // this row, and attached to the new one. Items already inside an assigned
                // collection do not have their Nomina_NE_Detalles2 set here; only later changes
                // raise the handler. Assigning null leaves the field null until the getter next
                // creates a fresh collection.
                if (!ReferenceEquals(_Nomina_NE_Detalles1, value))
                {
                    if (_Nomina_NE_Detalles1 != null)
                    {
                        _Nomina_NE_Detalles1.CollectionChanged -= FixupNomina_NE_Detalles1;
                    }
                    _Nomina_NE_Detalles1 = value;
                    if (_Nomina_NE_Detalles1 != null)
                    {
                        _Nomina_NE_Detalles1.CollectionChanged += FixupNomina_NE_Detalles1;
                    }
                    OnPropertyChanged("Nomina_NE_Detalles1");
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged
    
        /// <summary>
        /// Common path for every setter. Each caller passes its name explicitly, and
        /// CallerMemberName would supply the calling property's name if the argument were left out.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Added and Deleted are left as they are, so a change to a new or removed entity does
            // not turn it into Modified; any other state becomes Modified. There is no
            // IsDeserializing check, so setter calls made while the serializer fills the object
            // reach this update too. It runs before the listener check, so the state changes even
            // when nobody is subscribed.
            if (ChangeTracker.State != EntityStateLocal.Added &&
                ChangeTracker.State != EntityStateLocal.Deleted)
            {
                ChangeTracker.State = EntityStateLocal.Modified;
            }
        
            // The delegate is copied to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot make the call go to null.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler == null)
                return;

            handler(this, new PropertyChangedEventArgs(propertyName));
    	}

        /// <summary>
        /// Explicit implementation: PropertyChanged is reachable only through an
        /// INotifyPropertyChanged reference, and subscriptions are stored in the private
        /// _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
    
        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// The tracker is serialized with the entity and created lazily, so OnPropertyChanged
        /// always has one to update.
        /// </summary>
        [DataMember]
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
            // Any value is accepted, null included; after null, the next read creates a fresh
            // ObjectChangeTracker.
            set
            {
                _changeTracker = value;
            }
        }
    
        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks. During that window
        /// every Fixup method returns at once, and the key setters keep their navigation
        /// properties.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// The serializer calls this before reading any member. Each setter call made while the
        /// object is filled in then bypasses the association coupling.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
    	  IsDeserializing = true;
        }

        /// <summary>
        /// Runs after every member has been read. IsDeserializing is cleared first, so later setter
        /// calls run the fixups again, and only then is ChangeTrackingEnabled set to true on the
        /// tracker.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
        	IsDeserializing = false;
    		ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Association Fixup
    
        private void FixupNomina_Contratos(Nomina_Contratos previousValue)
        {
            // Skipped while deserializing, because the contract and its collection arrive from the
            // stream already linked; adding or removing here would alter the graph being rebuilt.
            if (IsDeserializing)
            {
                return;
            }
        
            // The Contains check means that removing from an old contract which no longer lists
            // this row does nothing.
            if (previousValue != null)
            {
                if (previousValue.Nomina_NE_Detalles.Contains(this))
                {
                    previousValue.Nomina_NE_Detalles.Remove(this);
                }
            }
        
            // Reads the property, which already holds the new contract because the setter assigned
            // the field before calling here.
            if (Nomina_Contratos != null)
            {
                Nomina_Contratos.Nomina_NE_Detalles.Add(this);
            
                // Copying the key makes IdContrato match the reference. The IdContrato setter
                // compares the contract's key with itself and so keeps the reference. When the
                // reference becomes null, IdContrato keeps its last value, since an int cannot be
                // null.
                IdContrato = Nomina_Contratos.IdContrato;
            }
        }
    
        private void FixupNomina_NE_Encabezados(Nomina_NE_Encabezados previousValue)
        {
            // Returns during deserialization for the same reason as FixupNomina_Contratos.
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null)
            {
                if (previousValue.Nomina_NE_Detalles.Contains(this))
                {
                    previousValue.Nomina_NE_Detalles.Remove(this);
                }
            }
        
            // Adds this row to the new parent's collection and copies IdNomina from it. Clearing
            // the parent leaves IdNomina at its old value, because the key is a non-nullable int.
            if (Nomina_NE_Encabezados != null)
            {
                Nomina_NE_Encabezados.Nomina_NE_Detalles.Add(this);
            
                IdNomina = Nomina_NE_Encabezados.IdNomina;
            }
        }
    
        /// <summary>
        /// Every call in this class passes only previousValue, so skipKeys is false and
        /// IdDetalleRel is cleared whenever the reference becomes null.
        /// </summary>
        private void FixupNomina_NE_Detalles2(Nomina_NE_Detalles previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null)
            {
                // The old related row is looked up through its own Nomina_NE_Detalles1 getter,
                // which creates that collection if it was still null.
                if (previousValue.Nomina_NE_Detalles1.Contains(this))
                {
                    previousValue.Nomina_NE_Detalles1.Remove(this);
                }
            }
        
            if (Nomina_NE_Detalles2 != null)
            {
                Nomina_NE_Detalles2.Nomina_NE_Detalles1.Add(this);
                // The key is written only when it differs. A row whose IdDetalleRel already equals
                // the target's IdDetalle raises no extra IdDetalleRel notification.
                if (IdDetalleRel != Nomina_NE_Detalles2.IdDetalle)
                {
                    IdDetalleRel = Nomina_NE_Detalles2.IdDetalle;
                }
            }
            else if (!skipKeys)
            {
                // Unlike IdContrato and IdNomina, this key can be null, so removing the related
                // row also clears the key.
                IdDetalleRel = null;
            }
        }
    
        /// <summary>
        /// Handler attached to this row's Nomina_NE_Detalles1. It keeps each child's
        /// Nomina_NE_Detalles2 pointing at this row as the collection changes.
        /// </summary>
        private void FixupNomina_NE_Detalles1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            // Each added child gets this row as its Nomina_NE_Detalles2. That setter removes the
            // child from any earlier related row's collection and copies this row's IdDetalle into
            // the child's IdDetalleRel.
            if (e.NewItems != null)
            {
                foreach (Nomina_NE_Detalles item in e.NewItems)
                {
                    item.Nomina_NE_Detalles2 = this;
                }
            }
        
            // A notification with neither NewItems nor OldItems, such as a reset, changes no child
            // at all.
            if (e.OldItems != null)
            {
                foreach (Nomina_NE_Detalles item in e.OldItems)
                {
                    // A removed child is cleared only if it still points at this row. When a child
                    // moves to row B, its field already holds B by the time B's fixup removes it
                    // from this collection, so the move is not undone.
                    if (ReferenceEquals(item.Nomina_NE_Detalles2, this))
                    {
                        item.Nomina_NE_Detalles2 = null;
                    }
                }
            }
        }

        #endregion

    }
}
