/*
 * Exposes document copying as a service operation. The thirteen arguments, from idEncabBasado
 * through esCont, go to Common.CopiarDocumentos in the same order, and its int result is returned.
 * Any failure is logged and sent back as a fault naming CopiarDocumentos.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        public int CopiarDocumentos(int idEncabBasado, int idMoneda, string Nota, DateTime fecha, DateTime fechaVence, int? idDocumento, int? idCliente1, int? idCliente2, bool? esvisible, int? IdPago, string IdEncabMovs, int? IdVende, bool esCont)
        {
            try
            {
                return new Common().CopiarDocumentos(idEncabBasado, idMoneda, Nota, fecha, fechaVence, idDocumento, idCliente1, idCliente2, esvisible, IdPago, IdEncabMovs, IdVende, esCont);
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "CopiarDocumentos", exc.StackTrace), exc.Message);
            }
        }

    }
}
