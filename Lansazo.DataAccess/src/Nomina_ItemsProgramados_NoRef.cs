/*
 * Holds one scheduled item record as plain settable properties. It pairs a contract id with an
 * item id and a type id, and stores a required unit value. It also has an optional maximum, an
 * optional date range and an optional diagnosis id, plus virtual references to the related
 * records.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public partial class Nomina_ItemsProgramados_NoRef
    {
        public int IdProg { get; set; }
        public int IdContrato { get; set; }
        /// <summary>
        /// Nullable, so a schedule may have no maximum, and readers must check HasValue before
        /// using the decimal.
        /// </summary>
        public Nullable<decimal> ValorMaximo { get; set; }
        public decimal ValorUnit { get; set; }
        public int IdItem { get; set; }
        public Nullable<System.DateTime> FechaIni { get; set; }
        public Nullable<System.DateTime> FechaFin { get; set; }
        public int IdTipo { get; set; }
        public Nullable<int> IdRipDiagnostico { get; set; }
    
        public virtual Rips_Diagnosticos_NoRef Rips_Diagnosticos { get; set; }
        public virtual ICollection<Nomina_Movimientos_NoRef> Nomina_Movimientos { get; set; }
        public virtual Nomina_Contratos_NoRef Nomina_Contratos { get; set; }
        public virtual Nomina_Items_NoRef Nomina_Items { get; set; }
    }
}
