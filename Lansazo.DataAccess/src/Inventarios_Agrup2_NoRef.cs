/*
 * Plain counterpart of the tracked grouping record: the same id, code, name, active flag and note
 * as auto-properties, with no change tracking, notification or association fixup. Its virtual
 * Inventarios collection holds Inventarios_NoRef items and is null until assigned.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    public partial class Inventarios_Agrup2_NoRef
    {
        // Primitive Properties
        public int IdAgrup2
        {
            get;
            set;
        }
    
        public string CodigoAgrup2
        {
            get;
            set;
        }
    
        public string NomAgrup2
        {
            get;
            set;
        }
    
        public bool EsActivo
        {
            get;
            set;
        }
    
        public string Nota
        {
            get;
            set;
        }

        // Navigation Properties
        public virtual ICollection<Inventarios_NoRef> Inventarios
        {
            get;
            set;
        }
    }
}
#pragma warning restore 1591
