using System;
using System.Collections.Generic;
using System.Data.Entity.Core.Objects;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{

    public partial class Common
    {
        public string GetNominaCuentasItems(int IdItem)
        {
            using (var mc = new MainEntities())
            {
                // Both parameters are output parameters filled by GetNominaCuentasItems; they must
                // exist before the call and are read only after it returns.
                var existe = new ObjectParameter(ResourceStrings.GetString(22953), typeof(int));
                var cuentas = new ObjectParameter(ResourceStrings.GetString(54266), typeof(string));
                mc.GetNominaCuentasItems(IdItem, cuentas, existe);
                // When the item has no linked accounts the flag is false and an empty string is
                // returned rather than the accounts value.
                if (!Convert.ToBoolean(existe.Value)) return "";
                return Convert.ToString(cuentas.Value);
            }
        }
    }
}
