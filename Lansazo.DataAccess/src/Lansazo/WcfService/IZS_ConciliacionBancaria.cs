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
    public partial interface IZS_ConciliacionBancaria
    {
        [OperationContract]
        IEnumerable<ConciliacionBanc_Encabezados> ConciliacionEncFind(bool todos, string banco, string descripcion, string codigo);
        [OperationContract]
        EntidadBaseUI ConciliacionEncSaveChanges(ConciliacionBanc_Encabezados ConEnc);
        [OperationContract]
        IEnumerable<ConciliacionBanc_Encabezados> ConciliacionEncGet(int[] ids);
        /// <summary>
        /// Takes a single int, unlike the int[] of the other Get calls, and returns a collection of
        /// statement movements.
        /// </summary>
        [OperationContract]
        IEnumerable<ConciliacionBanc_MovExtracto> ConciliacionMovGet(int ids);
        [OperationContract]
        EntidadBaseUI ConciliacionMovSaveChanges(ConciliacionBanc_MovExtracto ConMov);
        [OperationContract]
        IEnumerable<CombosUI> ConciliacionTiposFillsCombos();

        /// <summary>
        /// Returns the VContablesConcil view rows for one conciliation id.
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
        /// This is the only id here typed as long, so callers holding an int id must widen it.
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
        IEnumerable<ConciliacionBanc_Tipos> ConciliacionTipoFind(bool todos, string codigo, string descripcion);

        [OperationContract]
        IEnumerable<ConciliacionBanc_Configuracion> ConciliacioConfiGet(int idConcil);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ConciliacionAgrupacionesFillsCombos();

        [OperationContract]
        bool ConciliacionAgrupacionDuplicado(int IdAgrup);
        [OperationContract]
        bool ConciliacionBancariaAgrupacionSaveChanges(ConciliacionBanc_Config_Agrup concil);
        [OperationContract]
        int ConciliacionAgrupacionMaxima();

        [OperationContract]
        IEnumerable<ConciliacionBanc_Config_Cuentas> ConciliacionBancComodinesGet(int idConcil);

        /// <summary>
        /// Takes the configuration entity together with a separate conciliation id and returns an
        /// int rather than an entity.
        /// </summary>
        [OperationContract]
        int ConciliacionComodinesSaveChanges(ConciliacionBanc_Config_Cuentas conCuen, int IdConcil);
        [OperationContract]
        bool ConciliacionAsociarCuentas(int Idconcil);
        /// <summary>
        /// Receives both movement ids as strings, so callers must format them as the implementation
        /// expects.
        /// </summary>
        [OperationContract]
        bool ConciliacionMatchDeleteAll(string IdMovExt, string IdMovCont);
        /// <summary>
        /// Dates, the account range and the company ids all arrive as strings. The IFRS parameter
        /// is a nullable int, so a caller may send no value.
        /// </summary>
        [OperationContract]
        decimal GetSaldoCuenta(string fechaFin, string cuentaIni, string cuentaFin, string IdEmpresas, int? IFRS);
    }
}
