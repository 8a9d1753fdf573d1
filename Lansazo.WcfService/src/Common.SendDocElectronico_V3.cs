/*
 * Passes one header id to FacturaElectronica.EnviarDocumentoElectronicoV3 and returns its awaited
 * response to the caller.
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
        /// Enviar lote para facturacion electronica
        /// </summary>
        /// <param name="idEncab"></param>
        /// <returns></returns>
        public async Task<Lansazo.DataAccess.RespuestaDocElectronicoUI> SendDocElectronico_V3(int idEncab)
        {
            Lansazo.DataAccess.RespuestaDocElectronicoUI respuesta = new Lansazo.DataAccess.RespuestaDocElectronicoUI();
            // Nothing is caught here, so any exception from the send reaches the caller through
            // the returned task.
            respuesta = await new FacturaElectronica().EnviarDocumentoElectronicoV3(idEncab);
            return respuesta;
        }

    }
}
