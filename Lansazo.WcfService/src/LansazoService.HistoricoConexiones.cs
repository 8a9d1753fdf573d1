/*
 * Forwards four operations, each to a new Common, under two different failure policies. Three of
 * them log the exception and return null or false, so their caller sees an ordinary reply.
 * HistoricoConexionesInsert logs it and throws a FaultException<LansazoException>, so it is the
 * only operation here whose failure reaches the client as a fault.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Lansazo.DataAccess;
using Lansazo.General;
using System.Media;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        /// <summary>
        /// A failure returns false, the same value as a false result from Common.
        /// </summary>
        public bool HistoricoConexionesGet()
        {
            try
            {
                return (new Common().HistoricoConexionesGet());
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return false;
            }
        }

        /// <summary>
        /// fileName is forwarded unchanged, and the array is null on failure.
        /// </summary>
        public string[] ParticionDownloadBackupL(string fileName)
        {
            try
            {
                return (new Common().ParticionDownloadBackupL(fileName));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        /// <summary>
        /// This returns the IAsyncResult that Common creates. On failure it returns null and never
        /// invokes callback itself, so asyncState is not handed back in that case.
        /// </summary>
        public IAsyncResult BeginGetBDNames(AsyncCallback callback, object asyncState)
        {
            try
            {
                return (new Common().BeginGetBDNames(callback, asyncState));
            }
            catch (Exception ex)
            {
                GW.Instance.EscribirEnLogElError("LansazoService").Escribir(new DetallesError(GestionDeError.Error, GestionDeError.SolicitarError(ex), "LansazoTrace", GestionDeError.MensajeInterno(ex)));
                return null;
            }
        }

        public bool HistoricoConexionesInsert()
        {
            try
            {
                return new Common().HistoricoConexionesInsert();
            }
            catch (Exception exc)
            {
                LansazoException.CreateLog(LansazoException.CrearMsn("Error en proceso. ", exc.ToErrorString()));
                // The literal "HistoricoConexionesInsert" names the operation in the fault and
                // must match the method if the method is renamed.
                throw new FaultException<LansazoException>(new LansazoException(exc.Message, exc.ToErrorString(), "HistoricoConexionesInsert", exc.StackTrace), exc.Message);
            }
        }
    }
}
