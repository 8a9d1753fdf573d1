/*
 * Holds the same income-type fields as plain auto-properties, with navigations typed to the _NoRef
 * variants. It has no change tracking, property notification or relationship fixup, so assigning a
 * navigation does not update IdOperacion.
 */
using System;
using System.Collections.Generic;

namespace Lansazo.DataAccess
{
  public class FacturacionElectronica_TipoIngreso_NoRef
  {
    #region Primitive Properties

    public int IdTipoIngreso { get; set; }

    public int CodTipoIngreso { get; set; }

    public string NomTipoIngreso { get; set; }

    public bool EsActivo { get; set; }

    public System.Nullable<int> IdOperacion { get; set; }

    #endregion
    #region Navigation Properties

    public virtual ICollection<Encabezados_NoRef> Encabezados { get; set; }
    public virtual FacturacionElectronica_TipoOperacion_NoRef FacturacionElectronica_TipoOperacion { get; set; }

    #endregion
  }
}
