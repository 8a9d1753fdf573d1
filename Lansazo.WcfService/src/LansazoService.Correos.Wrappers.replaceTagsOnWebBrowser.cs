/*
 * Exposes two e-mail helpers as service operations. Each one builds its own Common and returns
 * Common's result unchanged. Any exception is logged, then rethrown to the client as a
 * FaultException<LansazoException> that names the operation.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// idemps and fechaFin are strings with literal defaults, so a caller that omits them sends
        /// those default strings straight through to Common.
        /// </summary>
        public string replaceTagsOnWebBrowser(EmailUI mail, int idTipoEnvio, string plantilla, string idemps="0", string fechaFin="01/01/2000")
        {
            try
            {
                return new Common().replaceTagsOnWebBrowser(mail, idTipoEnvio, plantilla, idemps, fechaFin);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The fault's reason is exc.Message, and its detail holds the error string, the
                // operation name and the stack trace.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "replaceTagsOnWebBrowser", exc.StackTrace), exc.Message);
            }
        }

        /// <summary>
        /// The ids arrive as strings, and Common builds the dictionary on its own.
        /// </summary>
        public Dictionary<int, string> replacePdfName(string[] IdEncabs)
        {
            try
            {
                return new Common().replacePdfName(IdEncabs);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "replacePdfName", exc.StackTrace), exc.Message);
            }
        }
    }
}
