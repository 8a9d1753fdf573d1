/*
 * Holds the same tag fields as the Usuarios_CorreosPlantillasTags entity as plain auto-properties,
 * with no change notification, serialization attributes or key/reference syncing.
 */
using System;

namespace Lansazo.DataAccess
{
    using System;

    public partial class Usuarios_CorreosPlantillasTags_NoRef
    {
        #region Primitive Properties
    
        public int IdTagPlantillaCorreo
        {
            get;
            set;
        }
    
        public string NomCampoTag
        {
            get;
            set;
        }
    
        public string VisibleNomTag
        {
            get;
            set;
        }
    
        public string NomEntidad
        {
            get;
            set;
        }
    
        public string DescCampoTag
        {
            get;
            set;
        }
    
        public Nullable<int> IdTipoPlantillaCorreo
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Setting this reference does not update IdTipoPlantillaCorreo or any collection on the
        /// referenced object, so the caller must keep the two consistent.
        /// </summary>
        public virtual Usuarios_CorreosPlantillasTipos_NoRef Usuarios_CorreosPlantillasTipos
        {
            get;
            set;
        }

        #endregion
    }
}
