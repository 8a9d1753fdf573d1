using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their wrappers (the REST parts named on their Remove lines) or the Common back ends they call need a member that nothing tells (no caller shows its result, no entity, table or neighbour bears it); the WcfService csproj names each member and what was looked at.
    public partial interface IZSR_Auditorias
    {
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaInventariosFind?todos={todos}&opera={opera}&IdInventario={IdInventario}&NomInventario={NomInventario}&CodInventario={CodInventario}&IdAgrup1={IdAgrup1}&IdAgrup2={IdAgrup2}&contabilidad={contabilidad}&tipoident={tipoident}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Inventarios_NoRef> AuditoriaInventariosFind(Boolean todos, String opera, String IdInventario, String NomInventario, String CodInventario, String IdAgrup1, String IdAgrup2, String contabilidad, String tipoident);

        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaAutomotoresFind?todos={todos}&opera={opera}&placa={placa}&chasis={chasis}&motor={motor}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_NoRef> AuditoriaAutomotoresFind(Boolean todos, String opera, String placa, String chasis, String motor);

        /// <summary>
        /// The operation name and route contain the spelling "Manteniminetos". Clients call this
        /// exact path, so correcting the spelling changes the URL.
        /// </summary>
        [OperationContract]
        [WebInvoke(
                Method = "GET",
                UriTemplate = "AuditoriaManteniminetosRegistrosFind?todos={todos}&opera={opera}&idAuto={idAuto}&tipoMant={tipoMant}",
                RequestFormat = WebMessageFormat.Json,
                ResponseFormat = WebMessageFormat.Json,
                BodyStyle = WebMessageBodyStyle.WrappedRequest)]
        IEnumerable<Reparacion_Automotores_Mantenimientos_Registros_NoRef> AuditoriaManteniminetosRegistrosFind(Boolean todos, String opera, String idAuto, String tipoMant);
    }
}
