/*
 * Runs the ConciliacionManual stored procedure with the reconciliation id and the movExt and
 * movContab strings, returning true only when the procedure's integer output code is 0.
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
        public bool ConciliacionManual(int idconcil, string movExt, string movContab)
        {
            bool result = false;

            using (MainEntities context = new MainEntities())
            {
                ObjectParameter userProductAmountInitializedCode = new ObjectParameter(StringTraductor.TraducirTexto(22953), typeof(int));
                context.ConciliacionManual(idconcil, movExt, movContab, userProductAmountInitializedCode);

                // The output is read as text and parsed, so it must hold an integer; any code
                // other than 0 yields false.
                if (int.Parse(userProductAmountInitializedCode.Value.ToString()) == 0)
                {
                    result = true;
                }
            }

            return result;
        }
    }
}
