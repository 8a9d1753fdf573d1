/*
 * Describes one quota row, a quantity of an inventory item in a unit for a client between two
 * dates, with references to the client, inventory, unit and another row of the same type.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public partial class Clientes_Inventarios_Cupos_NoRef
    {
        public int IdInvCupos { get; set; }
        public System.DateTime FechaIni { get; set; }
        public System.DateTime FechaFin { get; set; }
        public int IdInventario { get; set; }
        public int IdCliente { get; set; }
        public int IdUnidad { get; set; }
        public decimal Cantidad { get; set; }
        /// <summary>
        /// Nullable, so a row may have no link to another quota row.
        /// </summary>
        public Nullable<int> IdInvCupos2 { get; set; }
    
        public virtual ICollection<Clientes_Inventarios_Cupos_NoRef> Clientes_Inventarios_Cupos1 { get; set; }
        public virtual Clientes_Inventarios_Cupos_NoRef Clientes_Inventarios_Cupos2 { get; set; }
        public virtual Clientes_NoRef Clientes { get; set; }
        public virtual Inventarios_NoRef Inventarios { get; set; }
        public virtual Inventarios_Unidades_NoRef Inventarios_Unidades { get; set; }
    }
}
