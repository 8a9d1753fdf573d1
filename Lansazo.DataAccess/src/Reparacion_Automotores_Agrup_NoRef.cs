/*
 * Plain counterpart of the group record, with the same five scalar values. It has no change
 * tracking, notifications or serialization attributes, and it holds its children as
 * Reparacion_Automotores_NoRef items.
 */
namespace Lansazo.DataAccess
{
    using System.Collections.Generic;

    #region POCO Class: Reparacion_Automotores_Agrup
    public class Reparacion_Automotores_Agrup_NoRef
    {
        #region Primitive Properties
        
        public int IdAgrup
        {
            get;
            set;
        }
        
        public string CodigoAgrup
        {
            get;
            set;
        }
        
        public string NomAgrup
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
        /// Nothing initializes this collection, so it stays null until it is assigned.
        /// </summary>
        public virtual ICollection<Reparacion_Automotores_NoRef> Reparacion_Automotores
        {
            get;
            set;
        }
        #endregion

    }
    #endregion
    
}
