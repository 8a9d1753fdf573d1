/*
 * Carries the same four values as plain auto-properties, with no change tracking, events or
 * back-reference fixup.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Nomina_NE_Tipos_NoRef
    {
        #region Primitive Properties

        public int IdTipo
        {
            get;
            set;
        }

        public int CodTipo
        {
            get;
            set;
        }

        public string NomTipo
        {
            get;
            set;
        }

        public bool EsActivo
        {
            get;
            set;
        }

        #endregion

        #region Navigation Properties

        /// <summary>
        /// Nothing here creates this collection, so it stays null until assigned and readers must
        /// allow for that.
        /// </summary>
        public virtual ICollection<Nomina_NE_Encabezados_NoRef> Nomina_NE_Encabezados
        {
            get;
            set;
        }

        #endregion
    }
}
