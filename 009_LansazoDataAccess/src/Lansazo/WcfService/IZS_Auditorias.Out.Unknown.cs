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
    // Out of the build: no file holds their back ends and none tells what they do: AuditoriaEncabezadosMovContDelFind (which audit operation marks a deleted header: the Operaciones_Id that AuditoriaEncabezadosFind filters by), UsuariosCorreosSendMails (which sender each idTipoEnvio is: the process values of EnumProcesos_Lansazo), sendEmailMessage (which message it sends: it takes only the recipients, the company and a priority), DeleteTablesDB (what each of the groups to delete holds), HistoriaClinicaReportes (which report each tipo is and what it publishes in Mpubli).
    public partial interface IZS_Auditorias
    {
        [OperationContract]
        IEnumerable<VEncabezados> AuditoriaEncabezadosMovContDelFind(bool todos, string documentos, string empresa, string numDocumento, string idCliente1, DateTime fechaini, DateTime fechafin, string sucursal);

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
