/*
 * Validates an inventory formula before it is saved and reports through a ModificacionUI_V2. Id 0
 * means valid, and -111 with a message marks the first check that failed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Data.Entity;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Data.Entity.Validation;
using System.Data.Entity.Core.Objects;
using System.Diagnostics;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        private ModificacionUI_V2 ValidateFormula(Inventarios_Formulas invKit)
        {
            // An Id of 0 with an empty Modificacion is the valid result, returned when no check
            // fails.
            ModificacionUI_V2 item = new ModificacionUI_V2() { Id = 0, Modificacion = "" };

            // New formulas skip every check and are always reported valid; only formulas that
            // already exist are validated.
            EntityStateLocal estadoLocal = invKit.ObterEstadoLocal();
            if (estadoLocal == EntityStateLocal.Added)
            {
                return item;
            }

            // Buscando error
            int invInvAntId = invKit.IdInventario1;
            // A zero first product id fails before the entity key is examined.
            if (invInvAntId == 0)
            {
                item.Id = -111;
                item.Modificacion = "Producto inválido!";
                return item;
            }
            // All three failures share Id -111 and differ only in their messages, such as the [1]
            // and [2] suffixes.
            if (invKit.EntityKey == null)
            {
                item.Id = -111;
                item.Modificacion = "Formula de producto inválida [1]!";
                return item;
            }

            // A null second product is allowed; only an explicit zero is rejected.
            int? invInvId = invKit.IdInventario2;
            if (invInvId.HasValue && invInvId.Value == 0)
            {
                item.Id = -111;
                item.Modificacion = "Formula de producto inválida [2]!";
                return item;
            }

            return item;
        }
    }
}
