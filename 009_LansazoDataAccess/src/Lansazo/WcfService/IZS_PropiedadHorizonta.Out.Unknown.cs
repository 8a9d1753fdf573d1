using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: what their back ends call is told by no file (each Remove line of 004_LansazoWcfService/Lansazo.WcfService.csproj names the member).
    public partial interface IZS_PropiedadHorizonta
    {
        /// <summary>
        /// Owner counterpart of GenerarInmuebleInqi, with the same parameters.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool GenerarInmuebleProp(int idInmueble, int IdCliente, System.DateTime fecha, int idEncab);
    }
}
