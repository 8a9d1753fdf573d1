/*
 * Plain data holder for a link between an inventory and a resource, with no change tracking or
 * notification. It keeps both integer ids, a description and references to the matching _NoRef
 * parent types.
 */
using Lansazo.DataAccess;

namespace Lansazo.DataAccess
{
    public class Inventarios_DocRecursos_NoRef
    {
        #region Primitive Properties
    
        public int IdRecurso
        {
            get;
            set;
        }
    
        public int IdInventario
        {
            get;
            set;
        }
    
        public string Descripcion
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The class does not keep the ids and these references in step; each is set independently.
        /// </summary>
        public virtual Parametros_Recursos_NoRef Parametros_Recursos
        {
            get;
            set;
        }
    
        public virtual Inventarios_NoRef Inventarios
        {
            get;
            set;
        }

        #endregion

    }
}
