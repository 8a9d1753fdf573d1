using System;
using Lansazo.DataAccess;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ServiceModel;

namespace Lansazo.WcfService
{
    // Out of the build: their only back ends write texts or constants through the hidden tables (ResourceStrings, Lookup.GetInt, StringTraductor), which are not decoded; the WcfService csproj names each back end on its Remove line.
    public partial interface IZS_Synchronization
    {
        [OperationContract]
        string SyncServidoresRangosGetConnWC();

        [OperationContract]
        string SyncServidoresRangosIdServidorActual();

        [OperationContract]
        List<EntidadBaseUI> SyncServidoresRangosValidarAplicar(List<SyncServidoresRangos> Rangos);

        [OperationContract]
        EntidadBaseUI SyncServidoresValidarRango(int idRango, int idtabla, int IdentRangoInf, int IdentRangoSup);
    }
}
