/*
 * Carries the same regime-type fields and relationships as the tracked entity, but as plain
 * auto-properties with no change tracking, notification or back-reference fixup.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Clientes_TiposRegimen_NoRef
    {
        public int IdTipoRegimen { get; set; }
        public string NomTipoRegimen { get; set; }
        public bool EsExentoIva { get; set; }
        public bool EsActivo { get; set; }
        public Nullable<int> FeIdTipoRegimenDian { get; set; }
        public Nullable<int> FeIdTipoPersonaDian { get; set; }
        public Nullable<int> TipoRegDian { get; set; }
    
        /// <summary>
        /// The collections stay null until assigned, and they hold the _NoRef child types.
        /// </summary>
        public virtual ICollection<Clientes_NoRef> Clientes { get; set; }
        public virtual ICollection<Contabilizaciones_Det_NoRef> Contabilizaciones_Det { get; set; }
        public virtual ICollection<Contabilizaciones_Det_NoRef> Contabilizaciones_Det1 { get; set; }
        public virtual ICollection<Empresas_NoRef> Empresas { get; set; }
    }
}
