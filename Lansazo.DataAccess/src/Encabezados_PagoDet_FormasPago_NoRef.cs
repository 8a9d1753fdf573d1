/*
 * Plain data holder for a payment method: its key, name, optional link values (client bank,
 * accounting, grouping, card type), a commission, a special flag and navigation properties to
 * related records. Every property is a bare auto-property, so nothing is validated, tracked or
 * kept in sync between an Id value and its matching navigation property.
 */
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
    public class Encabezados_PagoDet_FormasPago_NoRef
    {
        #region Constructor
        public Encabezados_PagoDet_FormasPago_NoRef()
        {
        }
        #endregion

        #region Properties
        public int IdFormaPago { get; set; }

        public string NomFormaPago { get; set; }

        /// <summary>
        /// Nullable, unlike IdFormaPago, so a payment method can have no value for this and the
        /// following link fields.
        /// </summary>
        public int? IdClienteBanco { get; set; }

        public int? IdContab { get; set; }

        public decimal? ValorComision { get; set; }

        public int? IdAgrup { get; set; }

        public int? IdTipoTarj { get; set; }

        public bool EsEspecial { get; set; }        

        public virtual Contabilizaciones_NoRef Contabilizaciones { get; set; }        

        /// <summary>
        /// The constructor does not create this or the other collections, so they stay null until a
        /// caller assigns them.
        /// </summary>
        public virtual ICollection<Encabezados_Cierres_FormasPago_NoRef> Encabezados_Cierres_FormasPago { get; set; }

        public virtual ICollection<Encabezados_PagoDet_NoRef> Encabezados_PagoDet { get; set; }

        public virtual Encabezados_PagoDet_Agrupacion_NoRef Encabezados_PagoDet_Agrupacion { get; set; }

        public virtual Encabezados_PagoDet_TiposTarj_NoRef Encabezados_PagoDet_TiposTarj { get; set; }

        public virtual ICollection<FormasPago_NoRef> FormasPago { get; set; }

        public virtual Clientes_NoRef Clientes { get; set; }
        #endregion
    }
}
