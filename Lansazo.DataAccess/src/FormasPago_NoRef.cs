/*
 * Mirrors FormasPago's four values and three links as plain auto-properties with no serialization
 * attributes, change tracking or fixup, so setting one side of a link leaves the other untouched.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class FormasPago_NoRef
    {
        #region Primitive Properties
        public int IdFormaPago
        {
            get;
            set;
        }
    
        public string NomFormaPago
        {
            get;
            set;
        }
    
        public bool EsActivo
        {
            get;
            set;
        }
    
        public Nullable<int> IdGrupo
        {
            get;
            set;
        }

        #endregion
        #region Navigation Properties
    
        public virtual Encabezados_PagoDet_FormasPago_NoRef Encabezados_PagoDet_FormasPago
        {
            get;
            set;
        }
    
        /// <summary>
        /// Neither collection is initialized here, so both stay null until assigned.
        /// </summary>
        public virtual ICollection<Encabezados_NoRef> Encabezados
        {
            get;
            set;
        }
    
        public virtual ICollection<Nomina_NE_Encabezados_NoRef> Nomina_NE_Encabezados
        {
            get;
            set;
        }

        #endregion
    }

    
}
