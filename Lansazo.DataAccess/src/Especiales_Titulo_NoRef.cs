namespace Lansazo.DataAccess
{
    using System;

    // Version of Especiales_Titulo that is independent of 
    // POCO infrastructure such as EntityObject, IEntityWithChangeTracker, and IEntityWithRelationships
    public partial class Especiales_Titulo_NoRef
    {
        #region Primitive Properties
    
        public int IdInterface
        {
            get;
            set;
        }
    
        public int IdEspecial
        {
            get;
            set;
        }
    
        public string Titulo
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// Virtual so a derived type may override loading of the related interface.
        /// </summary>
        public virtual Permisos_Interfaces_NoRef Permisos_Interfaces
        {
            get;
            set;
        }
        #endregion

    }
}
