/*
 * Holds one configuration row tying a template, an item, an optional base and a credit account
 * together, with scalar keys beside virtual references and collections to the related records.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Nomina_Configuracion_NoRef
    {
        public int IdConfig { get; set; }
        public int IdPlantilla { get; set; }
        public int IdItem { get; set; }
        /// <summary>
        /// Nullable, so a row may have no base; read Value only when HasValue is true.
        /// </summary>
        public Nullable<int> IdBase { get; set; }
        public int IdCuentaCredito { get; set; }
        public bool EsTerceroPpal { get; set; }
        public Nullable<decimal> DivParteSuperior { get; set; }
        public Nullable<decimal> DivParteInferior { get; set; }

        public virtual Nomina_Bases_NoRef Nomina_Bases { get; set; }
        /// <summary>
        /// Collections start null; callers must assign them before adding.
        /// </summary>
        public virtual ICollection<Nomina_Bases_Personalizadas_NoRef> Nomina_Bases_Personalizadas { get; set; }
        public virtual ICollection<Nomina_Bases_PorContrato_NoRef> Nomina_Bases_PorContrato { get; set; }
        public virtual ICollection<Nomina_Configuracion_Cuentas_NoRef> Nomina_Configuracion_Cuentas { get; set; }
        public virtual Nomina_Plantillas_NoRef Nomina_Plantillas { get; set; }
        public virtual Cuentas_NoRef Cuentas { get; set; }
        public virtual Nomina_Items_NoRef Nomina_Items { get; set; }
    }
}
