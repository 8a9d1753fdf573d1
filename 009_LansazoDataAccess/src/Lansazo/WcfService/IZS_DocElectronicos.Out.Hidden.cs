using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers or back ends write texts or constants through the hidden tables (ResourceStrings, Lookup.GetInt, StringTraductor, CodigosDeError(n), ResourceLoader.GetString2), which are not decoded.
    public partial interface IZS_DocElectronicos
    {
        [OperationContract]
        ModificacionUI_V2 DocElectronicosEquivalenciasSaveChanges(DocElectronicos_Equivalencias doc);
    }
}
