/*
 * Holds the same keys, description and navigation properties as the tracked
 * PH_Inmuebles_DocRecursos as plain auto-properties, with navigation typed to the NoRef classes
 * and no change tracking, fixup or serialization attributes.
 */
namespace Lansazo.DataAccess
{
    public class PH_Inmuebles_DocRecursos_NoRef
    {
        #region Primitive Properties
    
        public int IdRecurso
        {
            get;
            set;
        }
    
        public int IdInmueble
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
    
        public virtual Parametros_Recursos_NoRef Parametros_Recursos
        {
            get;
            set;
        }
    
        public virtual PH_Inmuebles_NoRef PH_Inmuebles
        {
            get;
            set;
        }

        #endregion

    }
}
