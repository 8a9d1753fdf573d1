using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // These operations wait for their SOAP wrappers (issue 16); this part stays out of the build until they come in.
    public partial interface IZS_DocElectronicos
    {
        /// <summary>
        /// Returns VDocElectronicos instead of DocElectronicos and adds an estadoDoc filter. The
        /// same rule about defaults applies.
        /// </summary>
        [OperationContract]
        IEnumerable<VDocElectronicos> DocElectronicosFind_V2(bool todos, DateTime? fechaIniRecep = null,
        DateTime? fechaFinRecep = null,
        DateTime? fechaIni = null,
        DateTime? fechaFin = null,
        string prefijo = null,
        string nroDoc = null,
        string tipoDoc = null,
        string nitEmisor = null,
        string tipoDocSincro = null,
        string nitReceptor = null,
        string estadoDoc = null);
    }
}
