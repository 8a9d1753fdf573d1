/*
 * Checks whether a document number is already used. It passes the company, prefix, number and
 * document type to Common and returns Common's bool. Both variants catch any exception, log it
 * through Logs.Error with the full ex.ToString() text, and return false instead of throwing.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public bool EncabezadoNumeracionDuplicado(int empresa, string prefijo, int numDocumento, int tipDocumento)
        {
            try
            {
                return new Common().EncabezadoNumeracionDuplicado(empresa, prefijo, numDocumento, tipDocumento);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                // Because false is also returned on failure, a false from this method covers both
                // Common's own false and any exception.
                return false;
            }
        }

        /// <summary>
        /// When the caller omits IdEncab it defaults to 0, and it is passed to Common's _V2 check
        /// unchanged.
        /// </summary>
        public bool EncabezadoNumeracionDuplicado_V2(int empresa, string prefijo, int numDocumento, int tipDocumento, int IdEncab = 0)
        {
            try
            {
                return new Common().EncabezadoNumeracionDuplicado_V2(empresa, prefijo, numDocumento, tipDocumento, IdEncab);
            }
            catch (Exception ex)
            {
                Logs.Error(GerMethodName(MethodInfo.GetCurrentMethod()), ex.Message.ToString(), "LansazoService", ex.ToString());
                return false;
            }
        }

    }
}
