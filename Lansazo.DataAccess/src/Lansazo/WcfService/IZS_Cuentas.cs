/*
 * Declares the WCF operations for accounting accounts (Cuentas) and PUC types under
 * ILansazoService. Accounts are read by id or by code plus idtipopuc and saved in an obsolete or
 * _V2 form. Codes are checked for duplicates, parents and children, and many combo variants come
 * filtered by PUC type, ids, NIIF or agrupación. One combo call follows the asynchronous Begin/End
 * pattern. The last three operations read, save and search Cuentas_TiposPuc.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    /// <summary>
    /// Servicios donde su accesión incluirá el parámetro Service.svc/restService2/ hostCloud= y el codigo del cliente.
    /// </summary>
    [ServiceContract(Name = "ILansazoService")]
    public interface IZS_Cuentas
    {
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Cuentas> CuentasGet(int[] ids);

        /// <summary>
        /// Accepts several account codes at once, all resolved against a single PUC type.
        /// </summary>
        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Cuentas> CuentasGetByCodCuenta(string[] codcuenta, int idtipopuc);

        /// <summary>
        /// Flagged obsolete and returns ModificacionUI. CuentasSaveChanges_V2 takes the same
        /// Cuentas and returns ModificacionUI_V2.
        /// </summary>
        [OperationContract]
        [System.Obsolete("Usar la siguiente versión con el mismo nombre terminado en '_vN'+1")]
        ModificacionUI CuentasSaveChanges(Cuentas cuen);

        [OperationContract]
        ModificacionUI_V2 CuentasSaveChanges_V2(Cuentas cuen);

        /// <summary>
        /// Duplicates are judged on the code string within one idtipopuc, so the same code under
        /// another PUC type is a separate case.
        /// </summary>
        [OperationContract]
        bool CuentasDuplicado(string cuen, int idtipopuc);

        [OperationContract]
        IEnumerable<EntidadBaseUI> CuentasClasificacionesFillsCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> CuentasTiposFillsCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> CuentasGruposFillsCombos();

        [OperationContract]
        IEnumerable<EntidadBaseUI> CuentasTiposPucFillsCombos();

        [OperationContract]
        IEnumerable<Lansazo.DataAccess.Cuentas> CuentasFind(bool todos, string tipoPuc, string grupo, string tipo, string clasificacion);

        [OperationContract]
        IEnumerable<CuentasUI> CuentasFillsCombos(int tipoPuc, bool disable);

        [OperationContract]
        IEnumerable<CuentasUI> CuentasFillsCombosbyDocs(int tipoPuc, bool disable);

        /// <summary>
        /// Returns a List, unlike the IEnumerable of its sibling combo calls.
        /// </summary>
        [OperationContract]
        List<CuentasUI> CuentasFillsCombosbyNiif(int tipoPuc, bool disable);

        [OperationContract]
        IEnumerable<CuentasUI> CuentasFillsCombosById(int[] idCuenta, bool disable);

        [OperationContract]
        IEnumerable<CuentasUI> CuentasFillsCombosByIdNiif(int[] idCuenta, bool disable);

        [OperationContract]
        IEnumerable<CuentasUI> CuentasFillsCombosByAgrup(int tipoPuc, int idAgrup, bool disable);

        
        /// <summary>
        /// The esOcul default of false exists only for C# callers of this interface. A WCF proxy
        /// gets no default and must send the value.
        /// </summary>
        [OperationContract]
        IEnumerable<CuentasUI> CuentasFillsCombosAll(int tipoPuc, bool esOcul = false);

        [OperationContract]
        IEnumerable<CuentasUI> GetCuentasMayores(int idtipopuc);

        [OperationContract]
        IEnumerable<EntidadBaseUI> ContabCostos_FillCombos();

        /// <summary>
        /// Takes the same code-plus-PUC-type pair as CuentasDuplicado and answers with a bool.
        /// </summary>
        [OperationContract]
        bool CuentasPadres(string cuen, int idtipopuc);

        [OperationContract]
        bool CuentasHijos(string cuen, int idtipopuc);

        /// <summary>
        /// With AsyncPattern, WCF exposes this Begin method and the End method below as one
        /// operation named CuentasFillsCombos_Async. The callback and state are local to the caller
        /// and are not sent.
        /// </summary>
        [OperationContract(AsyncPattern = true)]
        IAsyncResult BeginCuentasFillsCombos_Async(int tipoPuc, bool disable,AsyncCallback callback, object asyncStatus);
        /// <summary>
        /// Carries no OperationContract of its own. It must receive the IAsyncResult returned by
        /// the matching Begin call to yield the combo list.
        /// </summary>
        IEnumerable<CuentasUI> EndCuentasFillsCombos_Async(IAsyncResult result);


        [OperationContract]
        IEnumerable<Cuentas_TiposPuc> CuentasTiposPucGet(int[] ids);

        [OperationContract]
        EntidadBaseUI CuentasTiposPucSaveChanges(Cuentas_TiposPuc tipoPuc);

        [OperationContract]
        IEnumerable<Cuentas_TiposPuc> CuentasTiposPucFind(bool todos, string codigo, string descripcion);

    }
}
