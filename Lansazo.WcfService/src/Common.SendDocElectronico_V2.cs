/*
 * Sends one electronic document through the batch sender and turns the outcome into a
 * RespuestaDocElectronicoUI. The id goes in as a one-item list, and the send is called directly.
 * An ErrorCodigo of 0 marks the document as processed with provider state 1, and
 * UpdateDocElectronico records that. Any other code copies the provider state and the error into
 * the response instead.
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
        /// The method is declared async but awaits nothing, so the send runs synchronously on the
        /// caller's thread and the task comes back already completed.
        /// </summary>
        public async Task<Lansazo.DataAccess.RespuestaDocElectronicoUI> SendDocElectronico_V2(int idEncab, int idVersion)
        {
            //No hacer await
            var respuesta = new Lansazo.DataAccess.RespuestaDocElectronicoUI();
            var listEnvio = new List<int>();
            listEnvio.Add(idEncab);

            var retEnvio = new Lansazo.FacturacionElectronica.Services.FacturaElectronica().EnviarPorLoteDocumentoElctronico(listEnvio, idVersion);
            if (retEnvio.ErrorCodigo == 0)
            {
                respuesta.idEncab = idEncab;
                respuesta.idProveedorEstado = 1;
                respuesta.ProcesaElectronicamente = true;
                Lansazo.FacturacionElectronica.Services.FacturaElectronica.UpdateDocElectronico(null, null, 1, respuesta.idEncab, respuesta.ProcesaElectronicamente);
            }
            else
            {
                respuesta.idEncab = idEncab;
                respuesta.idProveedorEstado = retEnvio.idProveedorEstado;
                respuesta.ProcesaElectronicamente = false;
                respuesta.Errors.Add(new DataAccess.RespError { Code = retEnvio.ErrorCodigo, Description = retEnvio.ErrorDescripcion });
            }
            return respuesta;
        }

    }
}
