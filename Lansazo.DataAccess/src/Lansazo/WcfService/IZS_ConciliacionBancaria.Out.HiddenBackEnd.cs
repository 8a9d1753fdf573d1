using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.ServiceModel.Configuration;
using System.ServiceModel.Web;
using System.Collections;

namespace Lansazo.WcfService
{
    // Out of the build: their only back ends write texts or constants through the hidden tables (ResourceStrings, Lookup.GetInt, StringTraductor), which are not decoded; the WcfService csproj names each back end on its Remove line.
    public partial interface IZS_ConciliacionBancaria
    {
        /// <summary>
        /// Dates, companies, accounts and documents all travel as strings, so their format must
        /// match what the implementation parses. The flags choose whether older accounting and
        /// statement movements are included and whether to start again (ReInit). The int returned
        /// is all the caller gets back.
        /// </summary>
        [OperationContract]
        int GetConciliacionContable(string empresas,string fechaIni, string fechaFin, string cuentas, string docs,int idConcil,bool EsAntiguosContab,int IdEncab,bool EsAntiguosExt,bool ReInit);

        [OperationContract]
        List<EntidadBaseUI> ConciliacionBancariaTipoDebitoCredito();

        [OperationContract]
        List<EntidadBaseUI> AproximacionesConcilGet();

        /// <summary>
        /// Aprox is a string, presumably one of the options from AproximacionesConcilGet.
        /// </summary>
        [OperationContract]
        bool ConciliacionMatch(int idconcil, string Aprox);

        /// <summary>
        /// Movement ids are passed as strings, so several ids can arrive in one value.
        /// </summary>
        [OperationContract]
        bool ConciliacionManual(int idconcil, string movExt, string movContab);

        [OperationContract]
        List<EntidadBaseUI> ConciliacionConcordanciaFillsCombos();

        /// <summary>
        /// IdAgrups is a single string, so a list of groupings travels in one value.
        /// </summary>
        [OperationContract]
        bool UpdateConciliacionAgrups(int Idconcil, string IdAgrups);

        /// <summary>
        /// The bool Tipo picks between two kinds of update for one configuration row of one
        /// reconciliation.
        /// </summary>
        [OperationContract]
        bool ConciliacionComodinesUpdate(int Idconcil,int IdConfig, bool Tipo);
    }
}
