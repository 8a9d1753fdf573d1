/*
 * Exposes two header operations. EncabezadosInitialDoc builds a DocumentoInialUI from an array of
 * text objects, and EncRestringidoPorLLave returns the string array Common yields for an
 * Encabezados. Both forward to a new Common and return its result unchanged, with failures logged
 * and turned into faults naming the operation.
 */
using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// txtObjects is passed through whole, so its length and order mean whatever Common
        /// expects.
        /// </summary>
        public DocumentoInialUI EncabezadosInitialDoc(string[] txtObjects)
        {
            try
            {
                return new Common().EncabezadosInitialDoc(txtObjects);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncabezadosInitialDoc", exc.StackTrace), exc.Message);
            }
        }

        public string[] EncRestringidoPorLLave(Encabezados enc)
        {
            try
            {
                return new Common().EncRestringidoPorLLave(enc);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "EncRestringidoPorLLave", exc.StackTrace), exc.Message);
            }
        }

    }
}
