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
        /// <summary>
        /// Runs the accounting reconciliation procedure with the given filters and returns the
        /// integer it reports through an output parameter.
        /// </summary>
        public int GetConciliacionContable(string empresas, string fechaIni, string fechaFin, string cuentas, string docs, int idConcil, bool EsAntiguosContab, int IdEncab, bool EsAntiguosExt, bool ReInit)
        {
            int result = 0;

            using (MainEntities context = new MainEntities())
            {
                // The output parameter's name is taken from translated text entry 22953. It has to
                // match the procedure's output parameter, or the value is not filled in.
                ObjectParameter userProductAmountInitializedCode = new ObjectParameter(StringTraductor.TraducirTexto(22953), typeof(int));

                context.GetConciliacionContable(empresas, fechaIni, fechaFin, cuentas, docs, idConcil, EsAntiguosContab, EsAntiguosExt, IdEncab, ReInit, userProductAmountInitializedCode);
                // The value is read only after the procedure call has finished, while the context
                // is still open.
                result = Convert.ToInt32(userProductAmountInitializedCode.Value);
            }

            return result;
        }
    }
}
