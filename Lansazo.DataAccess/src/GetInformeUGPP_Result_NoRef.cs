/*
 * Holds one row of an informe result as a flat set of public auto-properties, with no logic, so
 * all of its values come from whatever code fills an instance.
 */
using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// The class has no constructor or validation. A new instance holds null for every string and
    /// Nullable member, and 0 for the non-nullable TipoRow and SALARIO_BASICO. Callers set
    /// properties one by one, and nothing ties any property to another.
    /// </summary>
    public class GetInformeUGPP_Result_NoRef
    {

        /// <summary>
        /// This is a plain int, so it cannot hold null. An instance whose TipoRow was never set
        /// reads as 0, which looks the same as an explicit 0.
        /// </summary>
        public int TipoRow { get; set; }
        public Nullable<int> IdContrato { get; set; }
        /// <summary>
        /// RowIndex is a long, so it can hold values beyond int range. Like the other Nullable
        /// members, it is null until set.
        /// </summary>
        public Nullable<long> RowIndex { get; set; }
        public Nullable<int> TipoCot { get; set; }
        public Nullable<int> SubTipoCot { get; set; }
        public string EmpresaCondEsp { get; set; }
        /// <summary>
        /// These Nullable&lt;bool&gt; flags have three states: true, false and null. Reading .Value
        /// on a null flag throws InvalidOperationException, so a test such as Extranjero == true
        /// treats null as false.
        /// </summary>
        public Nullable<bool> Extranjero { get; set; }
        public Nullable<bool> Col_Ext { get; set; }
        public Nullable<bool> EsAltoRiesgo { get; set; }
        public Nullable<int> IdCliente { get; set; }
        public string NomTipoIdentAct { get; set; }
        public string IdentificacionAct { get; set; }
        public string NomTipoIdent { get; set; }
        public string Identificacion { get; set; }
        public string NomTercero { get; set; }
        public string NomCargo { get; set; }
        public Nullable<int> ANIO { get; set; }
        public Nullable<int> MES { get; set; }
        public Nullable<bool> EsIntegral { get; set; }
        public Nullable<bool> NOVEDAD_INCAPACIDAD { get; set; }
        public Nullable<bool> NOVEDAD_MATERNIDAD { get; set; }
        public Nullable<bool> NOVEDAD_REMUNERADA { get; set; }
        public Nullable<bool> NOVEDAD_SUSPENSION { get; set; }
        public Nullable<bool> NOVEDAD_VACACIONES { get; set; }
        /// <summary>
        /// The day counts are decimal rather than int, so fractional values such as 15.5 are
        /// possible.
        /// </summary>
        public Nullable<decimal> NUM_DIAS_SUELDOS { get; set; }
        public Nullable<decimal> NUM_DIAS_INCAPACIDAD_INCAPACIDAD_ARP { get; set; }
        public Nullable<decimal> NUM_DIAS_MATERNIDAD_PATERNIDAD { get; set; }
        public Nullable<decimal> NUM_DIAS_REMUNERADA { get; set; }
        public Nullable<decimal> NUM_DIAS_NOREMUNERADA_SUSPENSION { get; set; }
        public Nullable<decimal> NUM_DIAS_VACACIONES { get; set; }
        public Nullable<decimal> NUM_DIAS_HUELGA { get; set; }
        /// <summary>
        /// TOTALDIAS is a string while the NUM_DIAS_* counts are decimal. Adding or comparing it
        /// with them needs parsing, and the class does not keep it equal to their sum.
        /// </summary>
        public string TOTALDIAS { get; set; }
        public Nullable<bool> EsIngreso { get; set; }
        /// <summary>
        /// Every date here is nullable and null until set. Only the vacation period has both a
        /// start (FECHA_INI__VACACIONES) and an end (FECHA_FIN__VACACIONES); the remunerada,
        /// noremunerada and huelga periods carry a start date only.
        /// </summary>
        public Nullable<System.DateTime> FechaIngreso { get; set; }
        public Nullable<bool> EsRetiro { get; set; }
        public Nullable<System.DateTime> FechaRetiro { get; set; }
        public Nullable<System.DateTime> FECHA_INI__VACACIONES { get; set; }
        public Nullable<System.DateTime> FECHA_FIN__VACACIONES { get; set; }
        public Nullable<System.DateTime> FECHA_INI__REMUNERADA { get; set; }
        public Nullable<System.DateTime> FECHA_INI__NOREMUNERADA { get; set; }
        public Nullable<System.DateTime> FECHA_INI__HUELGA { get; set; }
        /// <summary>
        /// SALARIO_BASICO is non-nullable decimal, unlike the other amounts. When it is never
        /// assigned it reads as 0m, not null.
        /// </summary>
        public decimal SALARIO_BASICO { get; set; }
        public string OBSERVACIONES { get; set; }
        public string Header { get; set; }
        /// <summary>
        /// Item_1 through Item_40 are forty string slots. Any numeric content must be parsed by the
        /// reader, and a null slot is possible.
        /// </summary>
        public string Item_1 { get; set; }
        public string Item_2 { get; set; }
        public string Item_3 { get; set; }
        public string Item_4 { get; set; }
        public string Item_5 { get; set; }
        public string Item_6 { get; set; }
        public string Item_7 { get; set; }
        public string Item_8 { get; set; }
        public string Item_9 { get; set; }
        public string Item_10 { get; set; }
        public string Item_11 { get; set; }
        public string Item_12 { get; set; }
        public string Item_13 { get; set; }
        public string Item_14 { get; set; }
        public string Item_15 { get; set; }
        public string Item_16 { get; set; }
        public string Item_17 { get; set; }
        public string Item_18 { get; set; }
        public string Item_19 { get; set; }
        public string Item_20 { get; set; }
        public string Item_21 { get; set; }
        public string Item_22 { get; set; }
        public string Item_23 { get; set; }
        public string Item_24 { get; set; }
        public string Item_25 { get; set; }
        public string Item_26 { get; set; }
        public string Item_27 { get; set; }
        public string Item_28 { get; set; }
        public string Item_29 { get; set; }
        public string Item_30 { get; set; }
        public string Item_31 { get; set; }
        public string Item_32 { get; set; }
        public string Item_33 { get; set; }
        public string Item_34 { get; set; }
        public string Item_35 { get; set; }
        public string Item_36 { get; set; }
        public string Item_37 { get; set; }
        public string Item_38 { get; set; }
        public string Item_39 { get; set; }
        public string Item_40 { get; set; }
        /// <summary>
        /// ItemBase_1 through ItemBase_40 is a second set of forty strings with the same numbering
        /// as the Item_ set. Nothing in the class links ItemBase_n to Item_n.
        /// </summary>
        public string ItemBase_1 { get; set; }
        public string ItemBase_2 { get; set; }
        public string ItemBase_3 { get; set; }
        public string ItemBase_4 { get; set; }
        public string ItemBase_5 { get; set; }
        public string ItemBase_6 { get; set; }
        public string ItemBase_7 { get; set; }
        public string ItemBase_8 { get; set; }
        public string ItemBase_9 { get; set; }
        public string ItemBase_10 { get; set; }
        public string ItemBase_11 { get; set; }
        public string ItemBase_12 { get; set; }
        public string ItemBase_13 { get; set; }
        public string ItemBase_14 { get; set; }
        public string ItemBase_15 { get; set; }
        public string ItemBase_16 { get; set; }
        public string ItemBase_17 { get; set; }
        public string ItemBase_18 { get; set; }
        public string ItemBase_19 { get; set; }
        public string ItemBase_20 { get; set; }
        public string ItemBase_21 { get; set; }
        public string ItemBase_22 { get; set; }
        public string ItemBase_23 { get; set; }
        public string ItemBase_24 { get; set; }
        public string ItemBase_25 { get; set; }
        public string ItemBase_26 { get; set; }
        public string ItemBase_27 { get; set; }
        public string ItemBase_28 { get; set; }
        public string ItemBase_29 { get; set; }
        public string ItemBase_30 { get; set; }
        public string ItemBase_31 { get; set; }
        public string ItemBase_32 { get; set; }
        public string ItemBase_33 { get; set; }
        public string ItemBase_34 { get; set; }
        public string ItemBase_35 { get; set; }
        public string ItemBase_36 { get; set; }
        public string ItemBase_37 { get; set; }
        public string ItemBase_38 { get; set; }
        public string ItemBase_39 { get; set; }
        public string ItemBase_40 { get; set; }
        public string NomBanco { get; set; }
        public string NumCuenta { get; set; }
        public string CentroCosto { get; set; }
        /// <summary>
        /// These four counts exist next to the combined NUM_DIAS_NOREMUNERADA_SUSPENSION and
        /// NUM_DIAS_INCAPACIDAD_INCAPACIDAD_ARP, and the class keeps no relation between them. For
        /// example, the combined value can be 5 while NUM_DIAS_NOREMUNERADA and NUM_DIAS_SUSPENSION
        /// are 2 and 2.
        /// </summary>
        public Nullable<decimal> NUM_DIAS_SUSPENSION { get; set; }
        public Nullable<decimal> NUM_DIAS_NOREMUNERADA { get; set; }
        public Nullable<decimal> NUM_DIAS_INCAPACIDAD { get; set; }
        public Nullable<decimal> NUM_DIAS_INCAPACIDAD_ARP { get; set; }
        /// <summary>
        /// FehaIngresoCont is a date separate from FechaIngreso. Either one can be null while the
        /// other is set.
        /// </summary>
        public Nullable<System.DateTime> FehaIngresoCont { get; set; }
        /// <summary>
        /// The Clasif_, Cuota_ and TotalProg_ groups each have ten string slots, numbered 1 to 10,
        /// and are separate from the forty-slot Item_ groups.
        /// </summary>
        public string Clasif_1 { get; set; }
        public string Clasif_2 { get; set; }
        public string Clasif_3 { get; set; }
        public string Clasif_4 { get; set; }
        public string Clasif_5 { get; set; }
        public string Clasif_6 { get; set; }
        public string Clasif_7 { get; set; }
        public string Clasif_8 { get; set; }
        public string Clasif_9 { get; set; }
        public string Clasif_10 { get; set; }
        public string Cuota_1 { get; set; }
        public string Cuota_2 { get; set; }
        public string Cuota_3 { get; set; }
        public string Cuota_4 { get; set; }
        public string Cuota_5 { get; set; }
        public string Cuota_6 { get; set; }
        public string Cuota_7 { get; set; }
        public string Cuota_8 { get; set; }
        public string Cuota_9 { get; set; }
        public string Cuota_10 { get; set; }
        public string TotalProg_1 { get; set; }
        public string TotalProg_2 { get; set; }
        public string TotalProg_3 { get; set; }
        public string TotalProg_4 { get; set; }
        public string TotalProg_5 { get; set; }
        public string TotalProg_6 { get; set; }
        public string TotalProg_7 { get; set; }
        public string TotalProg_8 { get; set; }
        public string TotalProg_9 { get; set; }
        public string TotalProg_10 { get; set; }
        /// <summary>
        /// TotalDev is a nullable decimal that the class does not compute from the Item_, Cuota_ or
        /// TotalProg_ strings. A null value is distinct from 0.
        /// </summary>
        public Nullable<decimal> TotalDev { get; set; }
    }

}
