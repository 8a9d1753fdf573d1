using System.Collections.Generic;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_PropiedadHorizonta
    {
        [System.ServiceModel.OperationContract]
        IEnumerable<PHTercerosUI> PHInmueblesByPropFillsCombos(int IdPropietario);

        /// <summary>
        /// Owner counterpart of GenerarInmuebleInqi, with the same parameters.
        /// </summary>
        [System.ServiceModel.OperationContract]
        bool GenerarInmuebleProp(int idInmueble, int IdCliente, System.DateTime fecha, int idEncab);
    }
}
