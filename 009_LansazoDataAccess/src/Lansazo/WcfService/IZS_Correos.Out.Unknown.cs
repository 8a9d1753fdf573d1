using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    // Out of the build: no file holds their back ends and none tells what they do: AuditoriaEncabezadosMovContDelFind (which audit operation marks a deleted header: the Operaciones_Id that AuditoriaEncabezadosFind filters by), UsuariosCorreosSendMails (which sender each idTipoEnvio is: the process values of EnumProcesos_Lansazo), sendEmailMessage (which message it sends: it takes only the recipients, the company and a priority), DeleteTablesDB (what each of the groups to delete holds), HistoriaClinicaReportes (which report each tipo is and what it publishes in Mpubli).
    public partial interface IZS_Correos
    {
        /// <summary>
        /// The date travels as a string, so its format must match what the implementation parses.
        /// The default values idemps "0" and fecha "01/01/2000" are not visible to generated
        /// proxies, so callers there pass every argument. The List&lt;int&gt; returned is all the
        /// caller gets back.
        /// </summary>
        [OperationContract]
        List<int> UsuariosCorreosSendMails(int idTipoEnvio, List<EmailUI> mailToStringEbUI, int idPlantilla, int[] selectedIds, string Asunto, string Copia, string CopiaOculta,string From,bool EsAgrup, string plantilla, int[] IdAdjuntos,string idemps= "0",string fecha="01/01/2000");
    }
}
