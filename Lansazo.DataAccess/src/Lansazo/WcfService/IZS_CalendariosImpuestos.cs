using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Messaging;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Shares the ILansazoService contract name with the other interfaces, so its operation names
    /// must not collide with theirs.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_CalendariosImpuestos
    {
        [OperationContract]
        List<Calendario_Impuestos> CalendariosImpuestosGet(bool Todos, int Codigo, int Periodo, int IdPermalerta, int DigitoNit);

        /// <summary>
        /// Takes an id array, unlike CalendariosImpuestosGet, which filters by separate fields.
        /// </summary>
        [OperationContract]
        List<Calendario_Impuestos> CalendariosImpuestosGetDatos(int[] ids);
    }
}
