/*
 * Holds one record that ties a configuration, a contract and an item together by integer ids, with
 * an operation code and two optional decimals; it has no behavior.
 */
#pragma warning disable CS1591

namespace Lansazo.DataAccess
{
    using System;
    
    public class Nomina_Bases_PorContrato_NoRef
    {
        public int IdConfigCont { get; set; }
        public int IdConfig { get; set; }
        public int IdContrato { get; set; }
        public int IdItem { get; set; }
        public int Operacion { get; set; }
        /// <summary>
        /// Both decimals are nullable, so either may be unset and callers must check for null
        /// before doing arithmetic with them.
        /// </summary>
        public Nullable<decimal> DivParteSuperior { get; set; }
        public Nullable<decimal> DivParteInferior { get; set; }
    
        public virtual Nomina_Configuracion_NoRef Nomina_Configuracion { get; set; }
        public virtual Nomina_Contratos_NoRef Nomina_Contratos { get; set; }
        public virtual Nomina_Items_NoRef Nomina_Items { get; set; }
    }
}
