/*
 * Carries the same seven scalar fields and three child collections as the tracked entity, with no
 * change tracking, notification or fixup, so setting a property or editing a collection has no
 * side effects.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public partial class Clientes_TiposIdent_NoRef
    {
        public int IdTipoIdent { get; set; }
        public string NomTipoIdent { get; set; }
        public string DescripTipoIdent { get; set; }
        public Nullable<int> CodDavivienda { get; set; }
        public string CodMiPlanilla { get; set; }
        public string CodBBVA { get; set; }
        public Nullable<int> CodLansazoOne { get; set; }
    
        public virtual ICollection<Clientes_NoRef> Clientes { get; set; }
        public virtual ICollection<Empresas_NoRef> Empresas { get; set; }
        public virtual ICollection<DocElectronicos_Equivalencias_NoRef> DocElectronicos_Equivalencias { get; set; }
    }
}
