/*
 * Runs the ConciliacionComodinesUpdate stored procedure with the reconciliation id, configuration
 * id and Tipo flag, and reports success as a bool. The procedure's integer output parameter, whose
 * name comes from StringTraductor.TraducirTexto, is read after the call.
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
        public bool ConciliacionComodinesUpdate(int Idconcil, int IdConfig, bool Tipo)
        {
            bool result = false;

            using (MainEntities context = new MainEntities())
            {
                ObjectParameter userProductAmountInitializedCode = new ObjectParameter(StringTraductor.TraducirTexto(22953), typeof(int));
                context.ConciliacionComodinesUpdate(Idconcil, IdConfig, Tipo, userProductAmountInitializedCode);

                // Only an output code of 0 gives true; any other code gives false, and the code
                // itself is not passed back.
                if (int.Parse(userProductAmountInitializedCode.Value.ToString()) == 0)
                {
                    result = true;
                }
            }

            return result;
        }
    }
}
