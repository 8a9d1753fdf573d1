/*
 * Runs the context's UpdateConciliacionAgrups procedure for a reconciliation id and a text of
 * groupings, and returns true only when its integer output parameter comes back as 0.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Security.Cryptography;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        public bool UpdateConciliacionAgrups(int Idconcil, string IdAgrups)
        {
            bool result = false;

            using (MainEntities context = new MainEntities())
            {
                // The output parameter's name comes from StringTraductor.TraducirTexto, and its
                // value is read back after the call.
                ObjectParameter userProductAmountInitializedCode = new ObjectParameter(StringTraductor.TraducirTexto(22953), typeof(int));
                context.UpdateConciliacionAgrups(Idconcil, IdAgrups, userProductAmountInitializedCode);

                if (int.Parse(userProductAmountInitializedCode.Value.ToString()) == 0)
                {
                    result = true;
                }
            }

            return result;
        }
    }
}
