/*
 * Holds one accounting movement row whose optional ids and virtual navigation properties tie it to
 * crossings, a reconciliation header, an accounting header and other movements of the same type.
 */
namespace Lansazo.DataAccess
{
    using System;
    using System.Collections.Generic;
    
    public class ConciliacionBanc_MovContable_NoRef
    {
        public int IdMovCont { get; set; }
        /// <summary>
        /// Null in any of these ids means the movement has no such link.
        /// </summary>
        public Nullable<int> IdConcil { get; set; }
        public Nullable<int> IdEncabCont { get; set; }
        public Nullable<int> IdAgrup { get; set; }
    
        public virtual ICollection<ConciliacionBanc_Cruces_NoRef> ConciliacionBanc_Cruces { get; set; }
        public virtual ConciliacionBanc_Encabezados_NoRef ConciliacionBanc_Encabezados { get; set; }
        /// <summary>
        /// Self-references as a collection and as a single reference let movements point to one
        /// another.
        /// </summary>
        public virtual ICollection<ConciliacionBanc_MovContable_NoRef> ConciliacionBanc_MovContable1 { get; set; }
        public virtual ConciliacionBanc_MovContable_NoRef ConciliacionBanc_MovContable2 { get; set; }
        public virtual Encabezados_Cont_NoRef Encabezados_Cont { get; set; }
    }
}
