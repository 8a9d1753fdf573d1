using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Every contract here shares the service name ILansazoService, so all these interfaces are
    /// exposed as one WCF contract and operation names must stay unique across all of them.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_CalendariosFestivos
    {
        [OperationContract]
        List<Calendarios_Festivos> CalendariosFestivosGet(int[] ids);

        [OperationContract]
        EntidadBaseUI CalendariosFestivosSaveChanges(Calendarios_Festivos CalFest);

        /// <summary>
        /// Nombre, Descripcion and Fecha are typed object, so any value sent must be a type the
        /// serializer knows.
        /// </summary>
        [OperationContract]
        List<Calendarios_Festivos> CalendariosFestivosFind(bool Todos, 
            object Nombre, object Descripcion, object Fecha);
    }
}
