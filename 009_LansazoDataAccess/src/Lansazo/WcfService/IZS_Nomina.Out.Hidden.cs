using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends write their texts or constants through the hidden tables (ResourceStrings, Lookup.GetInt, StringTraductor, CodigosDeError(n), ResourceLoader.GetString2), which are not decoded.
    public partial interface IZS_Nomina
    {
        [OperationContract]
        string GetNominaCuentasItems(int IdItem);

        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI NominaMotivosRetiroSaveChanges(Lansazo.DataAccess.Nomina_Motivos_Retiro NomMotRet);

        [OperationContract]
        Lansazo.DataAccess.ModificacionUI_V2 NominaMotivosRetiroSaveChanges_V2(Lansazo.DataAccess.Nomina_Motivos_Retiro NomMotRet);
    }
}
