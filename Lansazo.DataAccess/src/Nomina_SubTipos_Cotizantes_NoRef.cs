/*
 * A plain counterpart of the subtype entity, with the same four columns and a contract collection
 * but no change tracking, notification or serialization attributes.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public partial class Nomina_SubTipos_Cotizantes_NoRef
    {
        public int IdSubTipoCot { get; set; }
        public string NomSubTipoCot { get; set; }
        public bool EsActivo { get; set; }
        public Nullable<int> CodLansazoOne { get; set; }
    
        public virtual ICollection<Nomina_Contratos_NoRef> Nomina_Contratos { get; set; }
    }
}
