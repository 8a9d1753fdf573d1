/*
 * Holds an affiliation type's id, name and related Rips_Encabezados_NoRef items as plain
 * auto-properties, without change tracking, notification, serialization attributes or fixup
 * between the two sides.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    #region Entity Class

    public partial class Rips_TiposAfiliacion_NoRef
    {
        #region Primitive Properties
    
        public int IdTipoAfiliacion
        {
            get;
            set;
        }

        public string NomTipoAfiliacion
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Starts null because nothing here assigns it.
        /// </summary>
        public virtual ICollection<Rips_Encabezados_NoRef> Rips_Encabezados
        {
            get;
            set;
        }

        #endregion
    }

    #endregion
}
