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
    }
}
