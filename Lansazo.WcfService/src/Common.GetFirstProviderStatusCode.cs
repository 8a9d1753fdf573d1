/*
 * Maps a status text to a provider status id. It takes the provider-status group of the first send
 * type that EstadosEnvio returns for the electronic document type. It then returns the Id of the
 * first ProveedoresEstados entry in that group whose upper-cased Estado equals es, or 0 when none
 * matches.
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
        private int GetFirstProviderStatusCode(string es, int tipoDocElec)
        {
            int intRetorno = 0;
            DataAccess.FacturacionElectronica_TipoEnvio obFactElectTipoEnvio;
            obFactElectTipoEnvio = (EstadosEnvio(false, tipoDocElec).FirstOrDefault());

            intRetorno = obFactElectTipoEnvio.idProveedor_Estado;
            // Only Estado is upper-cased, so es must already be upper case to match: "aceptado"
            // never equals "ACEPTADO".
            return ProveedoresEstados(false, 0, intRetorno).Where(x => x.Estado.ToUpper() == es).Select(x => x.Id).FirstOrDefault();
        }

    }
}
