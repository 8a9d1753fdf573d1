/*
 * Plain data shape with the same five scalar fields as Inventarios_Agrup1 and the same three child
 * collections, typed as the _NoRef variants. It carries no change tracking, property notification
 * or back-reference fixup.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public partial class Inventarios_Agrup1_NoRef
    {
        #region Primitive Properties
    
        public int IdAgrup1
        {
            get;
            set;
        }
    
        public string CodigoAgrup1
        {
            get;
            set;
        }
    
        public string NomAgrup1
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
        /// Virtual and never initialized here, so each of the three collections stays null until
        /// assigned.
        /// </summary>
        public virtual ICollection<Comisiones_Configuracion_NoRef> Comisiones_Configuracion
        {
            get;
            set;
        }
    
        public virtual ICollection<InterfazPos_Items_NoRef> InterfazPos_Items
        {
            get;
            set;
        }
    
        public virtual ICollection<Inventarios_NoRef> Inventarios
        {
            get;
            set;
        }

        #endregion

    }
}
