using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_Impuestos
    {
        /// <summary>
        /// Detail counterpart of ValorImpto, taking the same kind of string filters but without
        /// versions, line map or factor.
        /// </summary>
        [OperationContract]
        List<GenerarImptosDet_Result> ValorImptoDet(string txrfechaIni, string txtfechaFin, 
            string txtEmpresas, string funcion, string idCliExc, string txtCiud, int? idcli);
    }
}
