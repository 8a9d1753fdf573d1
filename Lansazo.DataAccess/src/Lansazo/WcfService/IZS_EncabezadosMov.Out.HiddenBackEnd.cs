using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only back ends of these operations (in the Common parts the WcfService csproj names with their reason) go through the hidden tables (ResourceStrings, Lookup.GetInt, an encoded message, obfuscated proxies), which are not decoded.
    public partial interface IZS_EncabezadosMov
    {
        /// <summary>
        /// docOrig is a ref parameter: WCF sends it both ways, so the caller receives the value the
        /// service assigns.
        /// </summary>
        [OperationContract]
        bool Encabezado_MovCruzado(int idEncabMov, ref int docOrig);

        [OperationContract]
        int GenerarFormulaPorInventario(int idInv, int idEncabMov, int idEncab);

        [OperationContract]
        IEnumerable<EntidadBaseUI> IdEncabMov3FillsCombos(int idEncab);

        [OperationContract]
        bool validateCruceKit(int IdEncabMov);
    }
}
