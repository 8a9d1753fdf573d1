using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their only back ends write texts or constants through the hidden tables (ResourceStrings, Lookup.GetInt, StringTraductor), which are not decoded; the WcfService csproj names each back end on its Remove line.
    public partial interface IZS_Nomina
    {
        [OperationContract]
        string GetNominaCuentasItems(int IdItem);

        [OperationContract]
        Lansazo.DataAccess.ModificacionUI_V2 NominaMotivosRetiroSaveChanges_V2(Lansazo.DataAccess.Nomina_Motivos_Retiro NomMotRet);

        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        Lansazo.DataAccess.EntidadBaseUI NominaMotivosRetiroSaveChanges(Lansazo.DataAccess.Nomina_Motivos_Retiro NomMotRet);
    }
}
