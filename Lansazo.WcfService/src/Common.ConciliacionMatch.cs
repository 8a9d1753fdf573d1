/*
 * Runs the ConciliacionMatch stored procedure for reconciliation idconcil with the Aprox string,
 * returning true only when its integer output code, read after the call, equals 0.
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
        public bool ConciliacionMatch(int idconcil, string Aprox)
        {
            bool result = false;

            using (MainEntities context = new MainEntities())
            {
                ObjectParameter userProductAmountInitializedCode = new ObjectParameter(StringTraductor.TraducirTexto(22953), typeof(int));
                context.ConciliacionMatch(idconcil, Aprox, userProductAmountInitializedCode);

                if (int.Parse(userProductAmountInitializedCode.Value.ToString()) == 0)
                {
                    result = true;
                }
            }

            return result;
        }
    }
}
