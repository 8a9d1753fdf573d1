/*
 * Untracked data shape for the fiscal responsibility record: the same scalar fields plus a plain
 * Clientes collection, with no notification or fixup.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;

    public class FacturacionElectronica_ResponsabilidadFiscal_NoRef
    {
        public int IdResFiscal { get; set; }
        public string CodResFiscal { get; set; }
        public string NomResFiscal { get; set; }
        public bool EsActivo { get; set; }
        /// <summary>
        /// Null here means no value is set; it is not the same as zero.
        /// </summary>
        public Nullable<int> CodLansazoOne { get; set; }
    
        public virtual ICollection<Clientes_NoRef> Clientes { get; set; }
    }
}
