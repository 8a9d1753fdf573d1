/*
 * Holds one record as settable properties, pairing scalar keys, quantities, values and dates with
 * virtual references to related entities. It also holds links to other instances of its own type,
 * and it contains no logic.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public partial class Nomina_Movimientos_NoRef
    {
        /// <summary>
        /// Non-nullable int, decimal and bool members default to 0 or false when unset, so an unset
        /// value reads the same as a stored zero.
        /// </summary>
        public int IdEncabNomMov { get; set; }
        public int IdEncab { get; set; }
        public int IdCliente { get; set; }
        public int IdItem { get; set; }
        /// <summary>
        /// Nullable members stay null when unset.
        /// </summary>
        public Nullable<int> IdContrato { get; set; }
        public Nullable<int> IdCentroCosto { get; set; }
        public decimal Cantidad { get; set; }
        public Nullable<int> IdTiempo { get; set; }
        public Nullable<decimal> ValorBase { get; set; }
        public decimal ValorUnit { get; set; }
        public decimal ValorUnitInferior { get; set; }
        public string Nota { get; set; }
        public bool EsVisible { get; set; }
        public Nullable<int> IdEncabNomMovBase { get; set; }
        public Nullable<System.DateTime> FechaIniMov { get; set; }
        public Nullable<System.DateTime> FechaFinMov { get; set; }
        public Nullable<short> FactorMov { get; set; }
        public bool EsExcluirProv { get; set; }
        public Nullable<System.DateTime> FechaIniMovProm { get; set; }
        public Nullable<System.DateTime> FechaFinMovProm { get; set; }
        public Nullable<decimal> CantidadHabil { get; set; }
        public Nullable<System.DateTime> FechaIniVac { get; set; }
        public Nullable<System.DateTime> FechaFinVac { get; set; }
        public Nullable<int> IdProg { get; set; }
        public Nullable<int> IdRipDiagnostico { get; set; }
    
        /// <summary>
        /// Virtual, so a derived type may override these accessors.
        /// </summary>
        public virtual CentroCostos_NoRef CentroCostos { get; set; }
        public virtual Rips_Diagnosticos_NoRef Rips_Diagnosticos { get; set; }
        /// <summary>
        /// This collection and the next property both use this same type.
        /// </summary>
        public virtual ICollection<Nomina_Movimientos_NoRef> Nomina_Movimientos1 { get; set; }
        public virtual Nomina_Movimientos_NoRef Nomina_Movimientos2 { get; set; }
        public virtual Nomina_Tiempos_NoRef Nomina_Tiempos { get; set; }
        public virtual Nomina_ItemsProgramados_NoRef Nomina_ItemsProgramados { get; set; }
        public virtual Nomina_Contratos_NoRef Nomina_Contratos { get; set; }
        public virtual Clientes_NoRef Clientes { get; set; }
        public virtual Nomina_Items_NoRef Nomina_Items { get; set; }
        public virtual Encabezados_NoRef Encabezados { get; set; }
    }
}
