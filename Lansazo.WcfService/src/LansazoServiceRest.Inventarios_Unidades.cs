using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

/// <summary>
/// Lansazo.WcfService.LansazoServiceRest class contains WCF methods to save, update, and delete data in SQL Server or another database.
/// This Rest/Service method inserts data into a <see cref="DataAccess.Inventarios_Unidades"/> table.
/// </summary>
namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {

        #region UnidadesGet

        /// <summary>
        /// WCF service Rest method getting a list of <see cref="Inventarios_Unidades_NoRef"/> objects in <see cref="Inventarios_Unidades"/> table
        /// in SQL Server or another database by id or ids.
        /// </summary>
        /// <param name="ids">That value string represent an by id (like "2") or several ids separeted by special character
        /// (like ids = "2t3t4t10t300" <- t = 116 (DataAccess.Utils.Constants.CharXGuardarEnLaBDSepararEntidades)), de Ids can be null to get all record.</param>
        /// <returns>Return the <see cref="Inventarios_Unidades_NoRef"/> objects, all records in Inventarios_Unidades if ids is null.</returns>
        public IEnumerable<Inventarios_Unidades_NoRef> UnidadesGet(string ids)
        {
            try
            {
                // ToList() runs the query here, inside the try. A database error is therefore
                // logged and turned into null instead of being thrown later while WCF serialises
                // the result.
                return HelperSingletonLansazo.Invnt_U_GetXIds(APIUtilidades.ObtnerContextoAdmin(),
                    APIUtilidades.ObtenerArrayDesdeString(ids)).Select((x) => (Inventarios_Unidades_NoRef)x).ToList();
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesGet: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            // Callers get null on failure, which is distinct from an empty list for a lookup that
            // found nothing.
            return null;
        }

        #endregion

        #region UnidadesSaveChanges

        /// <summary>
        /// Shared body of the unit create, update and delete endpoints. It follows the same steps
        /// and order as SaveBalanzasTramas, but a failure gives null instead of 0.
        /// </summary>
        private ModificacionUI_V2 SaveUnidad(Inventarios_Unidades_NoRef unidad, Action<Inventarios_Unidades> opeEnSavChage)
        {
            ModificacionUI_V2 resp = null;
            try
            {
                var DM = APIUtilidades.ObtnerContextoAdmin();

                // A new entity from this context's set, filled from the request before the
                // operation runs.
                var uniPrinc = DM.Inventarios_Unidades.Create();

                unidad.PReLlenado(uniPrinc);

                opeEnSavChage(uniPrinc); //<- Ejecución de método externo (Fntr_B_Inventarios_UnidadesSaveChanges)

                // Runs after the operation on the same context DM, so its result reflects that
                // operation.
                resp = uniPrinc.ConsecutivoUniADMIN(DM);

            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesSaveChanges: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return resp;
        }

        /// <summary>
        /// WCF service Rest method save a <see cref="Inventarios_Unidades_NoRef"/> object in <see cref="Inventarios_Unidades"/> table
        /// in SQL Server or another database by exec <see cref="HelperSingletonLansazo.Fntr_B_Inventarios_UnidadesSaveChangesCreate(Inventarios_Unidades)"/> method.
        /// </summary>
        /// <param name="unidad">New record to be created.</param>
        public ModificacionUI_V2 UnidadesSaveChanges_CREATE(Inventarios_Unidades_NoRef unidad)
        {
            try
            {
                // Any failure inside SaveUnidad already comes back as null, so this catch only
                // adds a log line for exceptions raised outside it.
                return SaveUnidad(unidad, HelperSingletonLansazo.Fntr_B_Inventarios_UnidadesSaveChangesCreate);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesSaveChanges_CREATE: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }

        /// <summary>
        /// WCF service Rest method save a <see cref="Inventarios_Unidades_NoRef"/> object in <see cref="Inventarios_Unidades"/> table
        /// in SQL Server or another database by exec <see cref="HelperSingletonLansazo.Fntr_B_Inventarios_UnidadesSaveChangesUpdate(Inventarios_Unidades)"/> method.
        /// </summary>
        /// <param name="unidad">The <see cref="Inventarios_Unidades_NoRef"/> a object to be update.</param>
        public ModificacionUI_V2 UnidadesSaveChanges_UPDATE(Inventarios_Unidades_NoRef unidad)
        {
            try
            {
                return SaveUnidad(unidad, HelperSingletonLansazo.Fntr_B_Inventarios_UnidadesSaveChangesUpdate);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesSaveChanges_UPDATE: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }

        /// <summary>
        /// WCF service Rest method save a <see cref="Inventarios_Unidades_NoRef"/> object in <see cref="Inventarios_Unidades"/> table
        /// in SQL Server or another database by exec <see cref="HelperSingletonLansazo.Fntr_B_Inventarios_UnidadesSaveChangesDelete(Inventarios_Unidades)"/> method.
        /// </summary>
        /// <param name="unidad">The <see cref="Inventarios_Unidades_NoRef"/> a object to be deleted.</param>
        public ModificacionUI_V2 UnidadesSaveChanges_DELETE(Inventarios_Unidades_NoRef unidad)
        {
            try
            {
                return SaveUnidad(unidad, HelperSingletonLansazo.Fntr_B_Inventarios_UnidadesSaveChangesDelete);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesSaveChanges_DELETE: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }

        #endregion

        #region UnidadesMaxima

        /// <summary>
        /// WCF service Rest method getting "Max(Unidad)" from <see cref="Inventarios_Unidades"/> table. 
        /// </summary>
        /// <returns>Return the "Max(Unidad)" from <see cref="Inventarios_Unidades"/> table.</returns>
        public int UnidadesMaxima()
        {
            try
            {
                // Any failure gives 0, so callers cannot tell an error apart from a result of 0.
                return HelperSingletonLansazo.Inventarios_UnidadesMaxima(APIUtilidades.ObtnerContextoAdmin());
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesMaxima: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return 0;
        }

        #endregion

        #region UnidadesDuplicada

        /// <summary>
        /// WCF service Rest method confirm if a <see cref="Inventarios_Unidades_NoRef"/> object is duplicate <see cref="Inventarios_Unidades"/> table
        /// in SQL Server or another database by exec <see cref="HelperSingletonLansazo.Comprobar_Inventarios_UnidadesDuplicada(int)"/> method.
        /// The PK in the Inventarios_Unidades table is the field <b>IdUnidad</b>, don't confuse it with <b>Unidad</b> field. 
        /// </summary>
        /// <param name="idUni">The IdUnidad value.</param>
        /// <returns>Return <b>true</b> if the Unidad.IdUnidad value <b>exist</b> in the <see cref="Inventarios_Unidades"/> <b>table</b>.</returns>
        public bool UnidadesDuplicada(int idUni)
        {
            try
            {
                // Checks IdUnidad, not the Unidad code. Any failure gives false, which reads the
                // same as "not duplicate".
                return HelperSingletonLansazo.Comprobar_Inventarios_UnidadesDuplicada(APIUtilidades.ObtnerContextoAdmin(), idUni);
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesDuplicada: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return false;
        }

        #endregion

        #region UnidadesFind

        /// <summary>
        /// WCF service Rest method getting a list of one or more <see cref="Inventarios_Unidades_NoRef"/> objects in <see cref="Inventarios_Unidades"/> table
        /// in SQL Server or another database by exec <see cref="HelperSingletonLansazo.Invnt_U_GetXCriter(DataAccess.Model.Entities, bool, string, string, int?)"/> method.
        /// </summary>
        /// <param name="todos">Get all or falses records depending on the parameter value</param>
        /// <param name="codigo">Unidades.Unidad like this in Unidades Filter</param>
        /// <param name="descripcion">Unidades.Descripcion like this in Unidades Filter</param>
        /// <param name="tipoUnidad">Unidades.Tip like this in Unidades Filter</param>
        /// <returns>Return more than 1 <see cref="Inventarios_Unidades_NoRef"/> objects, 1..n records in <see cref="Inventarios_Unidades"/> 
        /// table by exec <see cref="HelperSingletonLansazo.Invnt_U_GetXCriter(DataAccess.Model.Entities, bool, string, string, int?)"/> method.</returns>
        public IEnumerable<Inventarios_Unidades_NoRef> UnidadesFind(bool todos, string codigo, string descripcion, string tipoUnidad)
        {
            try
            {
                // An empty tipoUnidad means no type filter (null). Any other text is converted
                // with uToInt32.
                return
                    HelperSingletonLansazo.Invnt_U_GetXCriter(APIUtilidades.ObtnerContextoAdmin(), todos, codigo, descripcion,
                                                   (bbno.uStringVacio(tipoUnidad)) ? null : tipoUnidad.uToInt32())
                    .Select(x => (Inventarios_Unidades_NoRef)x)
                    .ToList(); ;
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesFind: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }

        #endregion

        #region ProdProcesosFillCombos

        /// <summary>
        /// WCF service Rest method getting the Combos values in <see cref="Inventarios_ProcesosTipos"/> table.
        /// </summary>
        /// <returns>Return the <see cref="CombosUI"/> objects of <see cref="Inventarios_ProcesosTipos"/>.</returns>
        public IEnumerable<CombosUI> ProdProcesosFillCombos()
        {
            try
            {
                // The result is returned without ToList(), so if the helper gives back a deferred
                // query it may run after this try, outside its logging.
                return HelperSingletonLansazo.Invnt_PT_FillCombos(APIUtilidades.ObtnerContextoAdmin());
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest ProdProcesosFillCombos: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }

        #endregion

        #region UnidadesFillsCombos

        /// <summary>
        /// WCF service Rest method getting the Combos values in <see cref="Inventarios_Unidades"/> table.
        /// </summary>
        /// <returns>Return the <see cref="UnidadesUI"/> objects of <see cref="Inventarios_Unidades"/>.</returns>
        public IEnumerable<UnidadesUI> UnidadesFillsCombosDocs(string uniTip)
        {
            try
            {
                // An empty uniTip passes null to the helper. Otherwise the text is converted with
                // uToInt32.
                return new Common().UnidadesFillsCombosDocs((bbno.uStringVacio(uniTip)) ? null : uniTip.uToInt32());
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest UnidadesFillsCombosDocs: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }
        /// <summary>
        /// WCF service Rest method getting the Combos values in <see cref="Inventarios_Unidades"/> table.
        /// </summary>
        /// <returns>Return the <see cref="UnidadesUI"/> objects of <see cref="Inventarios_Unidades"/>.</returns>
        public IEnumerable<UnidadesUI> UnidadesFillsCombosDocsById(string ids)
        {
            try
            {
                // ids is split by ObtenerArrayDesdeString, the same way as in UnidadesGet.
                return new Common().UnidadesFillsCombosDocsById(APIUtilidades.ObtenerArrayDesdeString(ids));
            }
            catch (Exception ex)
            {
                // The log tag reads UnidadesFillsCombosDocs, so errors from this method look like
                // errors from UnidadesFillsCombosDocs in the log.
                Log.Error("LansazoServicesRest UnidadesFillsCombosDocs: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }

        #endregion

        #region EncabezadosMovUnidadEquivalente
        /// <summary>
        /// Lists document lines with the equivalent unit for the given inventory, unit and company.
        /// docs is split with ObtenerArrayDesdeString, and the result is null on failure.
        /// </summary>
        public List<VEncabezadosMov_Det_NoRef> EncabezadosMovUnidadEquivalente(int idinventario, string docs, int idunidad, int idempresa)
        {
            try
            {
                return HelperSingletonLansazo.Vencenc_UnidadEquivalente(APIUtilidades.ObtnerContextoAdmin(), idinventario,
                                                                     APIUtilidades.ObtenerArrayDesdeString(docs), idunidad, idempresa)
                                                                     .Select((x) => (VEncabezadosMov_Det_NoRef)x).ToList();
            }
            catch (Exception ex)
            {
                Log.Error("LansazoServicesRest EncabezadosMovUnidadEquivalente: " + ex.Message
                                                            + "\nStackTrace: " + ex.StackTrace);
            }
            return null;
        }

        #endregion
    }
}
