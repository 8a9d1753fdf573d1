/*
 * Card-type record without change tracking: key, name, special flag, commission and its payment
 * methods. The collection is not created by the constructor, so it is null until assigned.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Encabezados_PagoDet_TiposTarj_NoRef
    {
        #region Constructor
        public Encabezados_PagoDet_TiposTarj_NoRef()
        {
        }
        #endregion

        #region Properties
        public int IdTipoTarj { get; set; }

        public string NomTipoTarj { get; set; }

        public bool EsEspecial { get; set; }

        public decimal ValorComision { get; set; }

        public virtual ICollection<Encabezados_PagoDet_FormasPago_NoRef> Encabezados_PagoDet_FormasPago { get; set; }
        #endregion
    }
}
