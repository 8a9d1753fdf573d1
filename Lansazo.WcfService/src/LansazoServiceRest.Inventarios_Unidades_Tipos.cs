using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

/// <summary>
/// Lansazo.WcfService.LansazoServiceRest class contains WCF methods to save, update, and delete data in SQL Server or another database.
/// This Rest/Service method inserts data into a <see cref="DataAccess.Inventarios_Unidades_Tipos"/> table.
/// </summary>
namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        #region UnidadesTiposGet

        /// <summary>
        /// WCF service Rest method getting <see cref="Inventarios_Unidades_Tipos_NoRef"/> objects in <see cref="Inventarios_Unidades_Tipos"/> table
        /// in SQL Server or another database by id or ids.
        /// </summary>
        /// <param name="ids">That value string represent an by id (like "2") or several ids separeted by special character
        /// (like ids = "2t3t4t10t300" <- t = 116 (DataAccess.Utils.Constants.CharXGuardarEnLaBDSepararEntidades)), de Ids can be null to get all record.</param>
        /// <returns>Return more than 1 Inventarios_Unidades_Tipos_NoRef objects, all records in Inventarios_Unidades_Tipos table</returns>
        public IEnumerable<Inventarios_Unidades_Tipos_NoRef> UnidadesTiposGet(string ids)
        {
            try
            {
                // Unlike UnidadesGet, there is no ToList() here, so the query and the casts run
                // only when the result is enumerated, after this method has returned. Errors at
                // that point are not logged by this catch.
                return HelperSingletonLansazo.Invnt_UT_GetXIds(APIUtilidades.ObtnerContextoAdmin(),
                    APIUtilidades.ObtenerArrayDesdeString(ids)).Select((x) => (Inventarios_Unidades_Tipos_NoRef)x);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesTiposGet: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }

        #endregion

        #region UnidadesTiposSaveChanges

        /// <summary>
        /// Shared body of the unit type create, update and delete endpoints. It builds a new entity
        /// in a fresh context, fills it from the request, runs the operation, then reads
        /// ConsecutivoUniTipADMIN from the same context. A failure gives null.
        /// </summary>
        private ModificacionUI_V2 SaveUnidadTipo(Inventarios_Unidades_Tipos_NoRef Tipounidad, Action<Inventarios_Unidades_Tipos> opeEnSavChage)
        {
            ModificacionUI_V2 resp = null;
            try
            {
                var DM = APIUtilidades.ObtnerContextoAdmin();

                var TipounidadPrinc = DM.Inventarios_Unidades_Tipos.Create();

                // Must come before the operation, which only sees the values copied here.
                Tipounidad.PReLlenado(TipounidadPrinc);

                opeEnSavChage(TipounidadPrinc); //<- Ejecución de método externo (Fntr_B_Inventarios_UnidadesTiposSaveChanges)

                // Read after the operation on the same context DM.
                resp = TipounidadPrinc.ConsecutivoUniTipADMIN(DM);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesTiposSaveChanges: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return resp;
        }

        /// <summary>
        /// WCF service Rest method save a <see cref="Inventarios_Unidades_Tipos_NoRef"/> object in <see cref="Inventarios_Unidades_Tipos"/> table
        /// in SQL Server or another database by exec <see cref="HelperSingletonLansazo.Fntr_B_Inventarios_UnidadesTiposSaveChangesCreate(Inventarios_Unidades_Tipos)"/> method.
        /// </summary>
        /// <param name="Tipounidad">New record to be created.</param>
        public ModificacionUI_V2 UnidadesTiposSaveChanges_CREATE(Inventarios_Unidades_Tipos_NoRef Tipounidad)
        {
            try
            {
                return SaveUnidadTipo(Tipounidad, HelperSingletonLansazo.Fntr_B_Inventarios_UnidadesTiposSaveChangesCreate);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesTiposSaveChanges_CREATE: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }

        /// <summary>
        /// WCF service Rest method save a <see cref="Inventarios_Unidades_Tipos_NoRef"/> object in <see cref="Inventarios_Unidades_Tipos"/> table
        /// in SQL Server or another database by exec <see cref="HelperSingletonLansazo.Fntr_B_Inventarios_UnidadesTiposSaveChangesUpdate(Inventarios_Unidades_Tipos)"/> method.
        /// </summary>
        /// <param name="Tipounidad">The <see cref="Inventarios_Unidades_Tipos_NoRef"/> a object to be update.</param>
        public ModificacionUI_V2 UnidadesTiposSaveChanges_UPDATE(Inventarios_Unidades_Tipos_NoRef Tipounidad)
        {
            try
            {
                return SaveUnidadTipo(Tipounidad, HelperSingletonLansazo.Fntr_B_Inventarios_UnidadesTiposSaveChangesUpdate);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesTiposSaveChanges_UPDATE: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }

        /// <summary>
        /// WCF service Rest method save a <see cref="Inventarios_Unidades_Tipos_NoRef"/> object in <see cref="Inventarios_Unidades_Tipos"/> table
        /// in SQL Server or another database by exec <see cref="HelperSingletonLansazo.Fntr_B_Inventarios_UnidadesTiposSaveChangesDelete(Inventarios_Unidades_Tipos)"/> method.
        /// </summary>
        /// <param name="Tipounidad">The <see cref="Inventarios_Unidades_Tipos_NoRef"/> a object to be deleted.</param>
        public ModificacionUI_V2 UnidadesTiposSaveChanges_DELETE(Inventarios_Unidades_Tipos_NoRef Tipounidad)
        {
            try
            {
                return SaveUnidadTipo(Tipounidad, HelperSingletonLansazo.Fntr_B_Inventarios_UnidadesTiposSaveChangesDelete);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesTiposSaveChanges_DELETE: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }

        #endregion

        #region UnidadesTiposMaxima

        /// <summary>
        /// WCF service Rest method getting "Max(TiposUnidad.IdTipoUnidad)" from <see cref="Inventarios_Unidades_Tipos"/> table. 
        /// </summary>
        /// <returns>Return the "Max(TiposUnidad.IdTipoUnidad)" from <see cref="Inventarios_Unidades_Tipos"/> table.</returns>
        public int UnidadesTiposMaxima()
        {
            try
            {
                // Any failure gives 0, the same value an actual result of 0 would give.
                return HelperSingletonLansazo.Inventarios_UnidadesTiposMaxima(APIUtilidades.ObtnerContextoAdmin());
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesTiposMaxima: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return 0;
        }

        #endregion

        #region UnidadesTiposDuplicada

        /// <summary>
        /// WCF service Rest method confirm if a <see cref="Inventarios_Unidades_Tipos_NoRef"/> object is duplicate <see cref="Inventarios_Unidades_Tipos"/> table
        /// in SQL Server or another database by exec <see cref="HelperSingletonLansazo.Comprobar_Inventarios_UnidadesTiposDuplicada(int)"/> method.
        /// The PK in the Inventarios_Unidades_Tipos table is the field <b>IdTipoUnidad</b>, don't confuse it with <b>TipoUnidad</b> field. 
        /// </summary>
        /// <param name="idTipoUni">The IdTipoUnidad value.</param>
        /// <returns>Return <b>true</b> if the TiposUnidad.IdTipoUnidad value <b>exist</b> in the <see cref="Inventarios_Unidades_Tipos"/> <b>table</b>.</returns>
        public bool UnidadesTiposDuplicada(int idTipoUni)
        {
            try
            {
                // Checks IdTipoUnidad, not the TipoUnidad code. An error gives false, the same as
                // "not a duplicate".
                return HelperSingletonLansazo.Comprobar_Inventarios_UnidadesTiposDuplicada(APIUtilidades.ObtnerContextoAdmin(), idTipoUni);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesTiposDuplicada: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return false;
        }

        #endregion

        #region UnidadesTiposFind

        /// <summary>
        /// WCF service Rest method getting a list of <see cref="Inventarios_Unidades_Tipos_NoRef"/> objects in <see cref="Inventarios_Unidades_Tipos"/> table
        /// in SQL Server or another database by exec <see cref="HelperSingletonLansazo.Invnt_UT_GetXCriter(DataAccess.Model.Entities, bool, string, string)"/> method.
        /// </summary>
        /// <param name="todos">Get all or falses records depending on the parameter value</param>
        /// <param name="codigo">TiposUnidad.TiU like this in <see cref="Inventarios_Unidades_Tipos"/> Filter</param>
        /// <param name="descripcion">TiposUnidad.Descripcion like this in <see cref="Inventarios_Unidades_Tipos"/> Filter</param>
        /// <returns>Return more than 1 <see cref="Inventarios_Unidades_Tipos_NoRef"/> objects, 1..n records in 
        /// <see cref="Inventarios_Unidades_Tipos"/> table by exec <see cref="HelperSingletonLansazo.Invnt_UT_GetXCriter(DataAccess.Model.Entities, bool, string, string)"/> method.</returns>
        public IEnumerable<Inventarios_Unidades_Tipos_NoRef> UnidadesTiposFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                // Unlike UnidadesFind, this takes no type filter. ToList() makes the query run
                // inside the try.
                return
                    HelperSingletonLansazo.Invnt_UT_GetXCriter(APIUtilidades.ObtnerContextoAdmin(), todos, codigo, descripcion)
                    .Select(x => (Inventarios_Unidades_Tipos_NoRef)x)
                    .ToList();
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesTiposFind: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }

        #endregion

        #region Fill Combos

        /// <summary>
        /// WCF service Rest method getting the Combos values in <see cref="Inventarios_Unidades_Tipos"/> table.
        /// </summary>
        /// <returns>Return the <see cref="EntidadBaseUI"/> objects of <see cref="Inventarios_Unidades_Tipos"/>.</returns>
        public IEnumerable<EntidadBaseUI> UnidadesTiposFillsCombos()
        {
            try
            {
                // Returned as is, so a deferred query would run after this catch and its errors
                // would not be logged here.
                return HelperSingletonLansazo.Invnt_UT_FillCombosGR(APIUtilidades.ObtnerContextoAdmin());
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesTiposFillsCombos: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }

        #endregion
    }
}
