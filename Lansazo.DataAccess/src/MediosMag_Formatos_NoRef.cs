/*
 * A plain property bag that mirrors MediosMag_Formatos but has no change tracking, notification or
 * fixup. Its collections stay null until they are assigned.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public class MediosMag_Formatos_NoRef
    {
        public int IdFormato { get; set; }
        public string NomFormato { get; set; }
        public Nullable<int> IdVersion { get; set; }
        public bool EsDistritales { get; set; }
    
        public virtual ICollection<MediosMag_Conceptos_NoRef> MediosMag_Conceptos { get; set; }
        public virtual MediosMag_Versiones_NoRef MediosMag_Versiones { get; set; }
        public virtual ICollection<MediosMag_Versiones_NoRef> MediosMag_Versiones1 { get; set; }
    }
}
