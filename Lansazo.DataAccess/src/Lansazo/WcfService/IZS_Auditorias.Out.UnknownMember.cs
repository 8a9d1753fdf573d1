using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Timers;
using System.Transactions;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: their back ends call a member that nothing tells (or no file holds the back end and none tells what it does); the WcfService csproj names it on the Remove line of the back end or of the wrapper.
    public partial interface IZS_Auditorias
    {
        /// <summary>
        /// Every filter except tipoident is passed as a string; tipoident is a required int.
        /// </summary>
        [OperationContract]
        IEnumerable<Inventarios> AuditoriaInventariosFind(bool todos, string opera, string IdInventario, string NomInventario, string CodInventario, string IdAgrup1, string IdAgrup2, string contabilidad, int tipoident);

        [OperationContract]
        IEnumerable<Reparacion_Automotores> AuditoriaAutomotoresFind(bool todos, string opera, string placa, string chasis, string motor);

        [OperationContract]
        IEnumerable<Reparacion_Automotores_Mantenimientos_Registros> AuditoriaManteniminetosRegistrosFind(bool todos, string opera, string idAuto, string tipoMant);

        [OperationContract]
        List<Tickets> AuditoriaTicketsFind(bool todos, string opera, string IdTicket, string Codigo, string IdCliente, string IdEstado, string IdResponsable);
    }
}
