/*
 * Holds one row of a report as a flat set of nullable scalars and numbered string slots, marked
 * for WCF data-contract serialization so it can cross a service boundary. Every property is a
 * plain auto-property with no logic, so values travel exactly as the producer set them. No
 * DataMember sets Name or Order, so each wire element is named after its property and members are
 * written in ordinal alphabetical order. Renaming a property therefore changes both its element
 * name and its position for every client that shares this contract.
 */
using System.Runtime.Serialization;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer track object identity: an instance reachable
    /// twice in one graph is written once with an id, and later occurrences become references to
    /// it. A list that repeats the same row object deserializes back to one shared instance, not
    /// copies. The serializer does not run the constructor when reading, so a member missing from
    /// the payload keeps its CLR default: null for nullable and reference types, and 0 for the two
    /// non-nullable members.
    /// </summary>
    [DataContract(IsReference=true)]
    public class GetInformeUGPP_Result
    {
        /// <summary>
        /// TipoRow is one of only two non-nullable value members, so it is always serialized. A row
        /// that never set it travels as 0, which the receiver cannot tell apart from an explicit 0.
        /// </summary>
        [DataMember]
        public int TipoRow { get; set; }        
        [DataMember]
        public int? IdContrato { get; set; }        
        [DataMember]
        public long? RowIndex { get; set; }        
        [DataMember]
        public int? TipoCot { get; set; }        
        [DataMember]
        public int? SubTipoCot { get; set; }        
        [DataMember]
        public string EmpresaCondEsp { get; set; }        
        [DataMember]
        public bool? Extranjero { get; set; }        
        [DataMember]
        public bool? Col_Ext { get; set; }        
        [DataMember]
        public bool? EsAltoRiesgo { get; set; }        
        [DataMember]
        public int? IdCliente { get; set; }        
        [DataMember]
        public string NomTipoIdentAct { get; set; }        
        [DataMember]
        public string IdentificacionAct { get; set; }        
        [DataMember]
        public string NomTipoIdent { get; set; }        
        [DataMember]
        public string Identificacion { get; set; }        
        [DataMember]
        public string NomTercero { get; set; }        
        [DataMember]
        public string NomCargo { get; set; }        
        /// <summary>
        /// ANIO and MES are plain nullable ints with no range checks, so this class accepts any
        /// value, including a month outside 1 to 12. Any validation must happen where rows are
        /// produced or consumed.
        /// </summary>
        [DataMember]
        public int? ANIO { get; set; }        
        [DataMember]
        public int? MES { get; set; }        
        [DataMember]
        public bool? EsIntegral { get; set; }        
        [DataMember]
        public bool? NOVEDAD_INCAPACIDAD { get; set; }        
        [DataMember]
        public bool? NOVEDAD_MATERNIDAD { get; set; }        
        [DataMember]
        public bool? NOVEDAD_REMUNERADA { get; set; }        
        [DataMember]
        public bool? NOVEDAD_SUSPENSION { get; set; }        
        [DataMember]
        public bool? NOVEDAD_VACACIONES { get; set; }        
        /// <summary>
        /// The NUM_DIAS_ counts are decimal?, so fractional day counts survive serialization
        /// unchanged. Null and 0 are distinct states, and code that sums them must decide how to
        /// treat null.
        /// </summary>
        [DataMember]
        public decimal? NUM_DIAS_SUELDOS { get; set; }        
        [DataMember]
        public decimal? NUM_DIAS_INCAPACIDAD_INCAPACIDAD_ARP { get; set; }        
        [DataMember]
        public decimal? NUM_DIAS_MATERNIDAD_PATERNIDAD { get; set; }        
        [DataMember]
        public decimal? NUM_DIAS_REMUNERADA { get; set; }        
        [DataMember]
        public decimal? NUM_DIAS_NOREMUNERADA_SUSPENSION { get; set; }        
        [DataMember]
        public decimal? NUM_DIAS_VACACIONES { get; set; }        
        [DataMember]
        public decimal? NUM_DIAS_HUELGA { get; set; }        
        /// <summary>
        /// TOTALDIAS is a string, unlike the decimal day counts above, and it is not computed from
        /// them here. Consumers that need a number must parse it.
        /// </summary>
        [DataMember]
        public string TOTALDIAS { get; set; }        
        [DataMember]
        public bool? EsIngreso { get; set; }        
        /// <summary>
        /// Each DateTime? sits next to a bool? flag, but nothing here ties the two together, so a
        /// row can carry a date while its flag is false or null. DataContractSerializer keeps the
        /// DateTime Kind on the wire, so the Kind the producer sets reaches the receiver.
        /// </summary>
        [DataMember]
        public System.DateTime? FechaIngreso { get; set; }        
        [DataMember]
        public bool? EsRetiro { get; set; }        
        [DataMember]
        public System.DateTime? FechaRetiro { get; set; }        
        [DataMember]
        public System.DateTime? FECHA_INI__VACACIONES { get; set; }        
        [DataMember]
        public System.DateTime? FECHA_FIN__VACACIONES { get; set; }        
        [DataMember]
        public System.DateTime? FECHA_INI__REMUNERADA { get; set; }        
        [DataMember]
        public System.DateTime? FECHA_INI__NOREMUNERADA { get; set; }        
        [DataMember]
        public System.DateTime? FECHA_INI__HUELGA { get; set; }        
        /// <summary>
        /// SALARIO_BASICO is the other non-nullable member, so it cannot express "no value". A row
        /// that never set it is sent as 0.
        /// </summary>
        [DataMember]
        public decimal SALARIO_BASICO { get; set; }        
        [DataMember]
        public string OBSERVACIONES { get; set; }        
        [DataMember]
        public string Header { get; set; }        
        /// <summary>
        /// Item_1 to Item_40 are fixed string slots rather than a collection, so the width is
        /// capped at forty. A forty-first slot needs a new DataMember and an update to every client
        /// of the contract. Because ordering is ordinal, the XML runs Item_1, Item_10 to Item_19,
        /// then Item_2, Item_20 and so on. Consumers must read slots by name, not by position.
        /// </summary>
        [DataMember]
        public string Item_1 { get; set; }        
        [DataMember]
        public string Item_2 { get; set; }        
        [DataMember]
        public string Item_3 { get; set; }        
        [DataMember]
        public string Item_4 { get; set; }        
        [DataMember]
        public string Item_5 { get; set; }        
        [DataMember]
        public string Item_6 { get; set; }        
        [DataMember]
        public string Item_7 { get; set; }        
        [DataMember]
        public string Item_8 { get; set; }        
        [DataMember]
        public string Item_9 { get; set; }        
        [DataMember]
        public string Item_10 { get; set; }        
        [DataMember]
        public string Item_11 { get; set; }        
        [DataMember]
        public string Item_12 { get; set; }        
        [DataMember]
        public string Item_13 { get; set; }        
        [DataMember]
        public string Item_14 { get; set; }        
        [DataMember]
        public string Item_15 { get; set; }        
        [DataMember]
        public string Item_16 { get; set; }        
        [DataMember]
        public string Item_17 { get; set; }        
        [DataMember]
        public string Item_18 { get; set; }        
        [DataMember]
        public string Item_19 { get; set; }        
        [DataMember]
        public string Item_20 { get; set; }        
        [DataMember]
        public string Item_21 { get; set; }        
        [DataMember]
        public string Item_22 { get; set; }        
        [DataMember]
        public string Item_23 { get; set; }        
        [DataMember]
        public string Item_24 { get; set; }        
        [DataMember]
        public string Item_25 { get; set; }        
        [DataMember]
        public string Item_26 { get; set; }        
        [DataMember]
        public string Item_27 { get; set; }        
        [DataMember]
        public string Item_28 { get; set; }        
        [DataMember]
        public string Item_29 { get; set; }        
        [DataMember]
        public string Item_30 { get; set; }        
        [DataMember]
        public string Item_31 { get; set; }        
        [DataMember]
        public string Item_32 { get; set; }        
        [DataMember]
        public string Item_33 { get; set; }        
        [DataMember]
        public string Item_34 { get; set; }        
        [DataMember]
        public string Item_35 { get; set; }        
        [DataMember]
        public string Item_36 { get; set; }        
        [DataMember]
        public string Item_37 { get; set; }        
        [DataMember]
        public string Item_38 { get; set; }        
        [DataMember]
        public string Item_39 { get; set; }        
        [DataMember]
        public string Item_40 { get; set; }        
        /// <summary>
        /// ItemBase_1 to ItemBase_40 run in parallel with the Item_ slots, but the class does not
        /// enforce that slot n in one set matches slot n in the other. In ordinal order "ItemBase_"
        /// sorts before "Item_", because 'B' (0x42) precedes '_' (0x5F). As a result, all ItemBase_
        /// elements appear on the wire ahead of every Item_ element.
        /// </summary>
        [DataMember]
        public string ItemBase_1 { get; set; }        
        [DataMember]
        public string ItemBase_2 { get; set; }        
        [DataMember]
        public string ItemBase_3 { get; set; }        
        [DataMember]
        public string ItemBase_4 { get; set; }        
        [DataMember]
        public string ItemBase_5 { get; set; }        
        [DataMember]
        public string ItemBase_6 { get; set; }        
        [DataMember]
        public string ItemBase_7 { get; set; }        
        [DataMember]
        public string ItemBase_8 { get; set; }        
        [DataMember]
        public string ItemBase_9 { get; set; }        
        [DataMember]
        public string ItemBase_10 { get; set; }        
        [DataMember]
        public string ItemBase_11 { get; set; }        
        [DataMember]
        public string ItemBase_12 { get; set; }        
        [DataMember]
        public string ItemBase_13 { get; set; }        
        [DataMember]
        public string ItemBase_14 { get; set; }        
        [DataMember]
        public string ItemBase_15 { get; set; }        
        [DataMember]
        public string ItemBase_16 { get; set; }        
        [DataMember]
        public string ItemBase_17 { get; set; }        
        [DataMember]
        public string ItemBase_18 { get; set; }        
        [DataMember]
        public string ItemBase_19 { get; set; }        
        [DataMember]
        public string ItemBase_20 { get; set; }        
        [DataMember]
        public string ItemBase_21 { get; set; }        
        [DataMember]
        public string ItemBase_22 { get; set; }        
        [DataMember]
        public string ItemBase_23 { get; set; }        
        [DataMember]
        public string ItemBase_24 { get; set; }        
        [DataMember]
        public string ItemBase_25 { get; set; }        
        [DataMember]
        public string ItemBase_26 { get; set; }        
        [DataMember]
        public string ItemBase_27 { get; set; }        
        [DataMember]
        public string ItemBase_28 { get; set; }        
        [DataMember]
        public string ItemBase_29 { get; set; }        
        [DataMember]
        public string ItemBase_30 { get; set; }        
        [DataMember]
        public string ItemBase_31 { get; set; }        
        [DataMember]
        public string ItemBase_32 { get; set; }        
        [DataMember]
        public string ItemBase_33 { get; set; }        
        [DataMember]
        public string ItemBase_34 { get; set; }        
        [DataMember]
        public string ItemBase_35 { get; set; }        
        [DataMember]
        public string ItemBase_36 { get; set; }        
        [DataMember]
        public string ItemBase_37 { get; set; }        
        [DataMember]
        public string ItemBase_38 { get; set; }        
        [DataMember]
        public string ItemBase_39 { get; set; }        
        [DataMember]
        public string ItemBase_40 { get; set; }        
        /// <summary>
        /// NomBanco, NumCuenta and CentroCosto are stored and serialized as given, with no format
        /// checks in this class.
        /// </summary>
        [DataMember]
        public string NomBanco { get; set; }        
        [DataMember]
        public string NumCuenta { get; set; }        
        [DataMember]
        public string CentroCosto { get; set; }        
        /// <summary>
        /// These four day counts are members separate from the earlier NUM_DIAS_ ones, and none is
        /// derived from another here. A producer must fill each one it means to send.
        /// </summary>
        [DataMember]
        public decimal? NUM_DIAS_SUSPENSION { get; set; }        
        [DataMember]
        public decimal? NUM_DIAS_NOREMUNERADA { get; set; }        
        [DataMember]
        public decimal? NUM_DIAS_INCAPACIDAD { get; set; }        
        [DataMember]
        public decimal? NUM_DIAS_INCAPACIDAD_ARP { get; set; }        
        /// <summary>
        /// FehaIngresoCont is a member separate from FechaIngreso. Its wire element name is this
        /// property name exactly as written, so a client matching on element names must use the
        /// same spelling.
        /// </summary>
        [DataMember]
        public System.DateTime? FehaIngresoCont { get; set; }        
        /// <summary>
        /// Clasif_, Cuota_ and TotalProg_ are three sets of ten string slots each. As with Item_,
        /// ordinal ordering writes Clasif_10 directly after Clasif_1 and before Clasif_2.
        /// </summary>
        [DataMember]
        public string Clasif_1 { get; set; }        
        [DataMember]
        public string Clasif_2 { get; set; }        
        [DataMember]
        public string Clasif_3 { get; set; }        
        [DataMember]
        public string Clasif_4 { get; set; }        
        [DataMember]
        public string Clasif_5 { get; set; }        
        [DataMember]
        public string Clasif_6 { get; set; }        
        [DataMember]
        public string Clasif_7 { get; set; }        
        [DataMember]
        public string Clasif_8 { get; set; }        
        [DataMember]
        public string Clasif_9 { get; set; }        
        [DataMember]
        public string Clasif_10 { get; set; }        
        /// <summary>
        /// Cuota values are strings, so any amount is formatted by the producer, and
        /// culture-dependent text passes through unchanged.
        /// </summary>
        [DataMember]
        public string Cuota_1 { get; set; }        
        [DataMember]
        public string Cuota_2 { get; set; }        
        [DataMember]
        public string Cuota_3 { get; set; }        
        [DataMember]
        public string Cuota_4 { get; set; }        
        [DataMember]
        public string Cuota_5 { get; set; }        
        [DataMember]
        public string Cuota_6 { get; set; }        
        [DataMember]
        public string Cuota_7 { get; set; }        
        [DataMember]
        public string Cuota_8 { get; set; }        
        [DataMember]
        public string Cuota_9 { get; set; }        
        [DataMember]
        public string Cuota_10 { get; set; }        
        [DataMember]
        public string TotalProg_1 { get; set; }        
        [DataMember]
        public string TotalProg_2 { get; set; }        
        [DataMember]
        public string TotalProg_3 { get; set; }        
        [DataMember]
        public string TotalProg_4 { get; set; }        
        [DataMember]
        public string TotalProg_5 { get; set; }        
        [DataMember]
        public string TotalProg_6 { get; set; }        
        [DataMember]
        public string TotalProg_7 { get; set; }        
        [DataMember]
        public string TotalProg_8 { get; set; }        
        [DataMember]
        public string TotalProg_9 { get; set; }        
        [DataMember]
        public string TotalProg_10 { get; set; }        
        /// <summary>
        /// TotalDev is decimal?, so null separates "not supplied" from a zero total. It is not
        /// computed from the string slots above.
        /// </summary>
        [DataMember]
        public decimal? TotalDev { get; set; }
    }
}
