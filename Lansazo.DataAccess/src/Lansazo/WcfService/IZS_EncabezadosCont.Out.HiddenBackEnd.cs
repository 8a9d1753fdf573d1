using Lansazo.DataAccess;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: the only back ends of these operations (in the Common parts the WcfService csproj names with their reason) go through the hidden tables (ResourceStrings, Lookup.GetInt, an encoded message, obfuscated proxies), which are not decoded.
    public partial interface IZS_EncabezadosCont
    {
        [OperationContract]
        IEnumerable<VEncabezadosCont> VEncabezadosContGet(int[] ids);

        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI EncabezadosContSaveChanges(Encabezados_Cont encCont);

        /// <summary>
        /// Validates without saving and returns the same result type as
        /// EncabezadosContSaveChanges_V2, so a caller can check first and then save.
        /// </summary>
        [OperationContract]
        ModificacionUI_V2 EncabezadosContValidate(Encabezados_Cont encCont);

        [OperationContract]
        ModificacionUI_V2 EncabezadosContSaveChanges_V2(Encabezados_Cont encCont);

        [OperationContract]
        IEnumerable<VEncabezadosCont> VExtractoCuentaGet(int idInmueble, DateTime periodIni);
    }
}
