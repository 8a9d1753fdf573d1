using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their only back ends write texts or constants through the hidden tables (ResourceStrings, Lookup.GetInt, StringTraductor), which are not decoded; the WcfService csproj names each back end on its Remove line.
    public partial interface IZS_DocElectronicos
    {
        [OperationContract]
        ModificacionUI_V2 DocElectronicosEquivalenciasSaveChanges(DocElectronicos_Equivalencias doc);
    }
}
