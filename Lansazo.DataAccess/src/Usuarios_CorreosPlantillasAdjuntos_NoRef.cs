/*
 * Holds the same attachment data as a plain property bag with no change tracking, notifications,
 * serialization attributes or relationship fixup. Its navigation properties point to the _NoRef
 * counterparts of the template and resource types, and assigning them does not update keys or
 * collections.
 */
#pragma warning disable 1591

namespace Lansazo.DataAccess
{
    // Usuarios_CorreosPlantillasAdjuntos_NoRef
    public class Usuarios_CorreosPlantillasAdjuntos_NoRef
    {
        #region Primitive Properties
    
        public int IdAdjunto
        {
            get;
            set;
        }
    
        public int IdCorreoPlantilla
        {
            get;
            set;
        }
    
        public int IdRecurso
        {
            get;
            set;
        }
    
        public string NomAdjunto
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
    
        public virtual Usuarios_CorreosPlantillas_NoRef Usuarios_CorreosPlantillas
        {
            get;
            set;
        }

        #endregion

    }
}

#pragma warning restore 1591
