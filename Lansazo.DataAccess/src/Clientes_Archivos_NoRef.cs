/*
 * A plain counterpart of Clientes_Archivos that uses auto-properties, with no change tracking,
 * property notification or fixup between IdCliente and Clientes.
 */
#pragma warning disable CS1591

namespace Lansazo.DataAccess
{
    using System;
    
    public class Clientes_Archivos_NoRef
    {
    	#region Primitive Properties
    	
        public  int IdCliente
        {
            get;
            set;
        }
    
        public  System.Guid RowGuid
        {
            get;
            set;
        }
    
        public  byte[] Foto
        {
            get;
            set;
        }
    
    	#endregion
    	#region Navigation Properties
    	
        /// <summary>
        /// Virtual and independent of IdCliente, so assigning it leaves the id unchanged.
        /// </summary>
        public virtual Clientes_NoRef Clientes
        {
            get;
            set;
        }
        
    	#endregion
    }
}
#pragma warning restore CS1591
