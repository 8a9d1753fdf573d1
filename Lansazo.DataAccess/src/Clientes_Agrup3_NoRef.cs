/*
 * Holds the same four group fields and Clientes collection as the tracked Agrup3 class, as plain
 * auto-properties with no change tracking, notification or back-reference fixup.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;
    
    /// <summary>
    /// There are no comments for Lansazo.DataAccess.Clientes_Agrup3 in the schema.
    /// </summary>
    public partial class Clientes_Agrup3_NoRef
    {
        #region Primitive Properties
    
        public int IdAgrup3
        {
            get;
            set;
        }
    
        public string NomAgrup3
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

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// This stays null until assigned. It is virtual, so a derived class may override how it is
        /// read and written.
        /// </summary>
        public virtual ICollection<Clientes_NoRef> Clientes
        {
            get;
            set;
        }

        #endregion
    }
}
