/*
 * A plain property bag with the same fields as Reparacion_Automotores_DocRecursos. It has no
 * change tracking, no key or collection fixup and no serialization attributes.
 */
namespace Lansazo.DataAccess
{
    public class Reparacion_Automotores_DocRecursos_NoRef
    {

        #region Primitive Properties
    
        public int IdRecurso
        {
            get;
            set;
        }
    
        public string IdAutomotor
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
        /// Setting either parent here leaves IdRecurso and IdAutomotor unchanged.
        /// </summary>
        public virtual Parametros_Recursos_NoRef Parametros_Recursos
        {
            get;
            set;
        }
    
        public virtual Reparacion_Automotores_NoRef Reparacion_Automotores
        {
            get;
            set;
        }

        #endregion

    }
}
