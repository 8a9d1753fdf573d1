/*
 * Sends one electronic document as a batch of one through FacturaElectronica and turns the
 * sender's result into a RespuestaFactElectronicaUI. On error code 0 it reports the provider
 * status looked up for "ENVIADO NO AUTORIZADO" in this version and marks the document as
 * processed. Otherwise it reports the status the sender returned and adds the sender's error code
 * and description. Since the method awaits nothing, its work runs on the caller's thread and the
 * task it returns has already completed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Web;
using System.ServiceProcess;
using Lansazo.General;
using System.ServiceModel;
using Lansazo.Utilidades;
using Lansazo.FacturacionElectronica.Services;
using System.Threading.Tasks;
using System.Security.Cryptography;

namespace Lansazo.WcfService
{
    public partial class Common
    {
        /// <summary>
        /// Procesa documento electronico (Ahora o por proceso automatico)
        /// </summary>
        /// <param name="idEncab"></param>
        /// <param name="idVersion"></param>
        /// <returns></returns>
        public async Task<Lansazo.DataAccess.RespuestaFactElectronicaUI> SendDocElectronico(int idEncab, int idVersion)
        {
            //No hacer await
            int intProveedorEstado;
            var respuesta = new Lansazo.DataAccess.RespuestaFactElectronicaUI();
            var listEnvio = new List<int>();
            listEnvio.Add(idEncab);

            // The status is looked up before sending but is only used when the send succeeds.
            intProveedorEstado = GetFirstProviderStatusCode("ENVIADO NO AUTORIZADO", idVersion);
            var retEnvio = new Lansazo.FacturacionElectronica.Services.FacturaElectronica().EnviarPorLoteDocumentoElctronico(listEnvio, idVersion);
            if (retEnvio.ErrorCodigo == 0)
            {
                respuesta.idEncab = idEncab;
                respuesta.idProveedorEstado = intProveedorEstado;
                respuesta.ProcesaElectronicamente = true;
            }
            else
            {
                respuesta.idEncab = idEncab;
                respuesta.idProveedorEstado = retEnvio.idProveedorEstado;
                respuesta.ProcesaElectronicamente = false;
                // A failed send is reported in two places: ProcessaElectronicamente is false, and
                // Errors holds the sender's error code and description.
                respuesta.Errors.Add(new DataAccess.RespError { Code = retEnvio.ErrorCodigo, Description = retEnvio.ErrorDescripcion });
            }
            return respuesta;
        }

    }
}
