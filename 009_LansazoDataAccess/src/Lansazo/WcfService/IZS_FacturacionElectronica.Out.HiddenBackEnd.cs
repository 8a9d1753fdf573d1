using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their only back ends write texts or constants through the hidden tables (ResourceStrings, Lookup.GetInt, StringTraductor), which are not decoded; the WcfService csproj names each back end on its Remove line.
    public partial interface IZS_FacturacionElectronica
    {
        [OperationContract]
        DianTerceroDatosResponse DianTerceroDatos(string identificacion, int tipoIdent);

        /// <summary>
        /// Synchronous predecessor of SendDocSoporteElectronico_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1 (MIGRADO)")]
        [OperationContract]
        RespuestaFactElectronicaUI SendDocSoporteElectronico(int idEncab, int idVersion);
    }
}
