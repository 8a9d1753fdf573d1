/*
 * Holds a service class's id, name, abbreviation and related Rips_Encabezados_NoRef items as plain
 * auto-properties, with no change tracking, notifications, serialization attributes or
 * back-reference fixup.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    #region Entity Class

    public class Rips_ServicioClases_NoRef
    {
        #region Primitive Properties
    
        public int IdClaseServicio
        {
            get;
            set;
        }

        public string NomClaseServicio
        {
            get;
            set;
        }

        public string AbrevClaseServicio
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Never initialized here, so it is null until assigned.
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
