using System;

namespace Lansazo.DataAccess
{
    /// <summary>
    /// There are no comments for BD_LANSAZOEntities.Tickets_Seguim in the schema.
    /// </summary>
    public partial class Tickets_Seguim_NoRef
    {
    	public Tickets_Seguim_NoRef()
        {
        }
        #region Primitive Properties
        /// <summary>
        /// There are no comments for Property IdSeguimiento in the schema.
        /// </summary>
        public int IdSeguimiento
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for Property IdTicket in the schema.
        /// </summary>
        public int IdTicket
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for Property Nota in the schema.
        /// </summary>
        public string Nota
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for Property IdCliente in the schema.
        /// </summary>
        public int IdCliente
        {
            get;
            set;
        }
        /// <summary>
        /// There are no comments for Property Fecha in the schema.
        /// </summary>
        public Nullable<System.DateTime> Fecha
        {
            get;
            set;
        }
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for BD_LANSAZOEntities.Tickets_FK00 in the schema.
        /// </summary>
    	public virtual Tickets_NoRef Tickets
        {
            get;
            set;
        }
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// There are no comments for BD_LANSAZOEntities.Tickets_Seguim_FK01 in the schema.
        /// </summary>
    	public virtual Clientes_NoRef Clientes
        {
            get;
            set;
        }
        #endregion
    }
}
