/*
 * Plain counterpart of the tracked file record, with the same id, row Guid and photo as
 * auto-properties and no change tracking, notification or fixup; its virtual reference is typed to
 * Inventarios_NoRef.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    public class Inventarios_Archivos_NoRef
    {
        // Primitive Properties
        public int IdInventario
        {
            get;
            set;
        }
    
        public System.Guid RowGuid
        {
            get;
            set;
        }
    
        public byte[] Foto
        {
            get;
            set;
        }

        // Navigation Properties
        public virtual Inventarios_NoRef Inventarios
        {
            get;
            set;
        }
    }
}
#pragma warning restore 1591
