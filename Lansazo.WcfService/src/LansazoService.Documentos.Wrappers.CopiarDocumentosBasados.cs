/*
 * Exposes CopiarDocumentosBasados as a service operation that passes its eight arguments unchanged
 * to a new Common and returns its CopiarDocumentosBasados_Result rows. fecha and fechaVence arrive
 * as strings, not DateTime, and are not parsed here, so their format is whatever Common expects.
 * Failures are logged and rethrown as a fault.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public IEnumerable<CopiarDocumentosBasados_Result> CopiarDocumentosBasados(string idencabStr, int? idCliente, int? idElaboro, string idPrefijo, string fecha, int? idDoc, string fechaVence, string nota)
        {
            try
            {
                return new Common().CopiarDocumentosBasados(idencabStr, idCliente, idElaboro, idPrefijo, fecha, idDoc, fechaVence, nota);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CopiarDocumentosBasados", exc.StackTrace), exc.Message);
            }
        }
    }
}
