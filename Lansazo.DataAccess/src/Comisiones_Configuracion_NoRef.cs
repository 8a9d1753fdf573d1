/*
 * Carries one commission configuration row as a plain data object with no logic: a required key,
 * many nullable ids, a nullable BaseEntre/BaseHasta pair, PorcComision and ValorComision amounts,
 * two flags, and virtual navigation properties for a detail collection and four related entities.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public partial class Comisiones_Configuracion_NoRef
    {
        public int IdComision { get; set; }
        public Nullable<int> IdClase { get; set; }
        public Nullable<int> IdAgrup1 { get; set; }
        public Nullable<int> IdInventario { get; set; }
        public Nullable<int> IdCliente { get; set; }
        public Nullable<int> IdCuenta { get; set; }
        public Nullable<int> IdTipo { get; set; }
        /// <summary>
        /// Both bounds are nullable, so either end of the range may be absent; nothing here checks
        /// that BaseEntre is not above BaseHasta.
        /// </summary>
        public Nullable<decimal> BaseEntre { get; set; }
        public Nullable<decimal> BaseHasta { get; set; }
        public decimal PorcComision { get; set; }
        public decimal ValorComision { get; set; }
        public bool EsDetallar { get; set; }
        public Nullable<int> IdCliente2 { get; set; }
        public string IdPrefijo { get; set; }
        public Nullable<int> IdSucursal { get; set; }
        public bool EsEspecial { get; set; }
        public Nullable<int> IdTipoVend { get; set; }
        public Nullable<int> IdItem { get; set; }
    
        public virtual ICollection<Comisiones_ConfiguracionDet_NoRef> Comisiones_ConfiguracionDet { get; set; }
        public virtual Inventarios_Agrup1_NoRef Inventarios_Agrup1 { get; set; }
        public virtual Clientes_NoRef Clientes { get; set; }
        public virtual Inventarios_NoRef Inventarios { get; set; }
        public virtual Nomina_Items_NoRef Nomina_Items { get; set; }
    }
}
