/*
 * Holds one record's integer key and three optional integer ids, next to object-valued properties
 * for related records. The class does no checking and keeps no id in step with its object.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public class Inventarios_ActivosFijos_MovContable_NoRef
    {
        public int IdMovCont { get; set; }
        public Nullable<int> IdInventario { get; set; }
        public Nullable<int> IdEncabCont { get; set; }
        public Nullable<int> IdAgrup { get; set; }
    
        public virtual Encabezados_Cont_NoRef Encabezados_Cont { get; set; }
        public virtual ICollection<Inventarios_ActivosFijos_Cruces_NoRef> Inventarios_ActivosFijos_Cruces { get; set; }
        /// <summary>
        /// These two properties use this class's own type, so one record can point to another and
        /// be pointed to by a collection of others.
        /// </summary>
        public virtual ICollection<Inventarios_ActivosFijos_MovContable_NoRef> Inventarios_ActivosFijos_MovContable1 { get; set; }
        public virtual Inventarios_ActivosFijos_MovContable_NoRef Inventarios_ActivosFijos_MovContable2 { get; set; }
        public virtual Inventarios_NoRef Inventarios { get; set; }
    }
}
