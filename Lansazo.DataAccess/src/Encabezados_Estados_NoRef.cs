/*
 * Holds the same state fields and relationships as a plain auto-property class, with no change
 * tracking or fixup; the virtual collections stay null until assigned.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    
    public partial class Encabezados_Estados_NoRef
    {
        public int IdEstado { get; set; }
        public string NomEstado { get; set; }
        public bool EsActivo { get; set; }
        public bool EsEspecial { get; set; }
        public virtual ICollection<Documentos_NoRef> Documentos { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados { get; set; }
        public virtual ICollection<Encabezados_NoRef> Encabezados1 { get; set; }
    }
}
