using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: the only back ends of these operations (in the Common parts the WcfService csproj names with their reason) go through the hidden tables (ResourceStrings, Lookup.GetInt, an encoded message, obfuscated proxies), which are not decoded.
    public partial interface IZS_PreciosPersonalizados
    {
        /// <summary>
        /// Older clients still bind to this name; new callers use PreciosPerSaveChanges_V2.
        /// </summary>
        [Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        [OperationContract]
        EntidadBaseUI PreciosPerSaveChanges(Inventarios_Precios_Personalizados precio);

        [OperationContract]
        ModificacionUI_V2 PreciosPerSaveChanges_V2(Inventarios_Precios_Personalizados precio);
    }
}
