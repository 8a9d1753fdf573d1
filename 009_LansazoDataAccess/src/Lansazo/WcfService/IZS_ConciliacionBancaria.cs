using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;
using System.ServiceModel.Configuration;
using System.ServiceModel.Web;
using System.Collections;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Servicios donde su accesión incluirá el parámetro Service.svc/restService2/ hostCloud= y el codigo del cliente.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_ConciliacionBancaria
    {
        [OperationContract]
        IEnumerable<ConciliacionBanc_Encabezados> ConciliacionEncFind(bool todos, string banco, string descripcion, string codigo);
        [OperationContract]
        EntidadBaseUI ConciliacionEncSaveChanges(ConciliacionBanc_Encabezados ConEnc);
        [OperationContract]
        IEnumerable<ConciliacionBanc_Encabezados> ConciliacionEncGet(int[] ids);
        /// <summary>
        /// Despite the plural name it takes a single int, unlike the Get operations that take int[]
        /// ids.
        /// </summary>
        [OperationContract]
        IEnumerable<ConciliacionBanc_MovExtracto> ConciliacionMovGet(int ids);
        [OperationContract]
        EntidadBaseUI ConciliacionMovSaveChanges(ConciliacionBanc_MovExtracto ConMov);
        [OperationContract]
        IEnumerable<CombosUI> ConciliacionTiposFillsCombos();
        /// <summary>
        /// Dates, companies, accounts and documents all travel as strings, so their format must
        /// match what the implementation parses. The flags choose whether older accounting and
        /// statement movements are included and whether to start again (ReInit). The int returned
        /// is all the caller gets back.
        /// </summary>
        [OperationContract]
        int GetConciliacionContable(string empresas,string fechaIni, string fechaFin, string cuentas, string docs,int idConcil,bool EsAntiguosContab,int IdEncab,bool EsAntiguosExt,bool ReInit);
        /// <summary>
        /// Reads the accounting side of one reconciliation, keyed by idConcil.
        /// </summary>
        [OperationContract]
        IEnumerable<VContablesConcil> VContablesConcilGet(int idConcil);
        [OperationContract]
        EntidadBaseUI ConciliacionContabSaveChanges(ConciliacionBanc_MovContable ConContab);
        [OperationContract]
        IEnumerable<ConciliacionBanc_Tipos> ConciliacionTipoGet(int[] ids);
        [OperationContract]
        int ConciliacionTipoMaxima();
        [OperationContract]
        EntidadBaseUI ConciliacionTipoSaveChanges(ConciliacionBanc_Tipos con_tipo);
        /// <summary>
        /// Takes a long while the other reconciliation type operations use int ids.
        /// </summary>
        [OperationContract]
        bool ConciliacionTipoValidarCodigo(long id);
        [OperationContract]
        bool ConciliacionTipoCampoEspecial(int id);
        [OperationContract]
        IEnumerable<ConciliacionBanc_Config_Cuentas> ConciliacionBancariaConfigurarCuentasGet(int[] ids);
        [OperationContract]
        EntidadBaseUI ConciliacionBancariaConfigurarCuentasSaveChanges(ConciliacionBanc_Config_Cuentas conciliacion);
        [OperationContract]
        IEnumerable<EntidadBaseUI> ConciliacionBancariaConfigurarCuentasFillComboCuenta();
        [OperationContract]
        IEnumerable<ConciliacionBanc_Config_Cuentas> ConciliacionBancariaConfigurarCuentaFind(bool todos, string PalabraClave, string IdAgrup);
        [OperationContract]
        List<EntidadBaseUI> ConciliacionBancariaTipoDebitoCredito();
        [OperationContract]
        IEnumerable<ConciliacionBanc_Tipos> ConciliacionTipoFind(bool todos, string codigo, string descripcion);
        [OperationContract]
        List<EntidadBaseUI> AproximacionesConcilGet();
        /// <summary>
        /// Aprox is a string, presumably one of the options from AproximacionesConcilGet.
        /// </summary>
        [OperationContract]
        bool ConciliacionMatch(int idconcil, string Aprox);
        [OperationContract]
        IEnumerable<ConciliacionBanc_Configuracion> ConciliacioConfiGet(int idConcil);
        [OperationContract]
        int ConciliacionConfiSaveChanges(ConciliacionBanc_Configuracion confi);
        /// <summary>
        /// Movement ids are passed as strings, so several ids can arrive in one value.
        /// </summary>
        [OperationContract]
        bool ConciliacionManual(int idconcil, string movExt, string movContab);
        [OperationContract]
        IEnumerable<EntidadBaseUI> ConciliacionAgrupacionesFillsCombos();
        [OperationContract]
        List<EntidadBaseUI> ConciliacionConcordanciaFillsCombos();
        [OperationContract]
        bool ConciliacionAgrupacionDuplicado(int IdAgrup);
        [OperationContract]
        bool ConciliacionBancariaAgrupacionSaveChanges(ConciliacionBanc_Config_Agrup concil);
        [OperationContract]
        int ConciliacionAgrupacionMaxima();
        /// <summary>
        /// IdAgrups is a single string, so a list of groupings travels in one value.
        /// </summary>
        [OperationContract]
        bool UpdateConciliacionAgrups(int Idconcil, string IdAgrups);
        [OperationContract]
        IEnumerable<ConciliacionBanc_Config_Cuentas> ConciliacionBancComodinesGet(int idConcil);
        /// <summary>
        /// The bool Tipo picks between two kinds of update for one configuration row of one
        /// reconciliation.
        /// </summary>
        [OperationContract]
        bool ConciliacionComodinesUpdate(int Idconcil,int IdConfig, bool Tipo);
        /// <summary>
        /// Saves the account configuration and also ties it to IdConcil.
        /// </summary>
        [OperationContract]
        int ConciliacionComodinesSaveChanges(ConciliacionBanc_Config_Cuentas conCuen, int IdConcil);
        [OperationContract]
        bool ConciliacionAsociarCuentas(int Idconcil);
        /// <summary>
        /// Movement ids are strings, so the caller builds them in the format the implementation
        /// splits.
        /// </summary>
        [OperationContract]
        bool ConciliacionMatchDeleteAll(string IdMovExt, string IdMovCont);
        /// <summary>
        /// Dates, account range and companies are strings. The nullable IFRS can be left out, and
        /// the sum comes back as a decimal.
        /// </summary>
        [OperationContract]
        decimal GetSaldoCuenta(string fechaFin, string cuentaIni, string cuentaFin, string IdEmpresas, int? IFRS);
    }
}
