/*
 * Master-data operations for scales and their tramas, units and unit types, companies and their
 * invoicing settings, lots and clients. Each is a thin pass to a new Common per call. Failures are
 * logged with Logs.Error and swallowed: lists and UI results come back as null, flags as false,
 * and counters or ids as 0. Those values can therefore mean either a real answer or a failed call.
 * Units, unit types, companies and lots each have three write paths: a Validate operation, a _V2
 * save returning ModificacionUI_V2 as is, and a plain save that converts the same Common result to
 * EntidadBaseUI.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.ConstrainedExecution;
using System.ServiceModel.Syndication;
using System.ServiceModel.Web;
using Lansazo.DataAccess;
using System.Reflection;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Microsoft.Win32;
using System.Data.Entity;

namespace Lansazo.WcfService
{
    public partial class LansazoService
    {
        // Region of service operations for scales. Each operation forwards to Common (the inner
        // service) and turns any exception into a log entry plus a fallback value, so no exception reaches the WCF caller. A filtered search: the flag
        // and the three filters are passed through unchanged.
        public IEnumerable<Inventarios_Balanzas> BalanzasFind(bool todos, string nombre, int codigo, string descripcion)
        {
            try
            {
                return new Common().BalanzasFind(todos, nombre, codigo, descripcion);
            }
            catch (Exception ex)
            {
                // GetCurrentMethod gives this wrapper's own name, so every log entry is tagged
                // "LansazoService." plus the operation the client called. A copied handler keeps
                // reporting its new method without edits.
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                // A failed search returns null. Callers must tell this apart from an empty result
                // set.
                return null;
            }
        }

        /// <summary>
        /// Returns the scales for the given ids, or null if Common throws.
        /// </summary>
        public IEnumerable<Inventarios_Balanzas> BalanzasGet(int[] ids)
        {
            try
            {
                return new Common().BalanzasGet(ids);
            }
            catch (Exception ex)
            {
                // Logs.Error receives the operation name, the message, the fixed source
                // LansazoService and the stack trace. The exception is not rethrown, so the client
                // gets a normal reply.
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns Common's duplicate check for IdBal.
        /// </summary>
        public bool BalanzasDuplicada(int IdBal)
        {
            try
            {
                return new Common().BalanzasDuplicada(IdBal);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                // false comes back both when IdBal is free and when the check fails, so this
                // method cannot tell the two apart.
                return false;
            }
        }

        /// <summary>
        /// Returns Common's result for scales. The error value is 0.
        /// </summary>
        public int BalanzasMaxima()
        {
            try
            {
                return new Common().BalanzasMaxima();
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                // If Common can also yield 0, for example on an empty table, a failed call and a
                // real 0 look the same to the caller.
                return 0;
            }
        }

        /// <summary>
        /// Follows the BalanzasMaxima pattern for the tramas: Common's value, or 0 on error.
        /// </summary>
        public int BalanzasTramasMaxima()
        {
            try
            {
                return new Common().BalanzasTramasMaxima();
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return 0;
            }
        }

        /// <summary>
        /// ids select trama records. Null comes back on error.
        /// </summary>
        public IEnumerable<Inventarios_Balanzas_Tramas> BalanzasTramasGet(int[] ids)
        {
            try
            {
                return new Common().BalanzasTramasGet(ids);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Although named for scales, this takes an Inventarios_Balanzas_Tramas and calls
        /// Common.InventariosBalanzasSaveChanges. BalanzasTramasSaveChanges takes the same type but
        /// calls a different Common method.
        /// </summary>
        public int InventariosBalanzasSaveChanges(Inventarios_Balanzas_Tramas BalTra)
        {
            try
            {
                return new Common().InventariosBalanzasSaveChanges(BalTra);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return 0;
            }
        }
        /// <summary>
        /// The int from Common is returned as is. A failure also yields 0, which the caller cannot
        /// tell from a 0 that Common returned.
        /// </summary>
        public int BalanzasTramasSaveChanges(Inventarios_Balanzas_Tramas BalTra)
        {
            try
            {
                return new Common().BalanzasTramasSaveChanges(BalTra);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return 0;
            }
        }
        /// <summary>
        /// Returns units for the ids, or null on error.
        /// </summary>
        public IEnumerable<Inventarios_Unidades> UnidadesGet(int[] ids)
        {
            try
            {
                return new Common().UnidadesGet(ids);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns Common's result for units, or 0 if Common throws.
        /// </summary>
        public int UnidadesMaxima()
        {
            try
            {
                return new Common().UnidadesMaxima();
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return 0;
            }
        }

        /// <summary>
        /// false means either that idUni is not a duplicate or that the check failed.
        /// </summary>
        public bool UnidadesDuplicada(int idUni)
        {
            try
            {
                return new Common().UnidadesDuplicada(idUni);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return false;
            }
        }

        /// <summary>
        /// tipoUnidad defaults to null only for C# code that calls this method directly and leaves
        /// it out. Whatever value arrives, null included, is passed to Common as given.
        /// </summary>
        public IEnumerable<Inventarios_Unidades> UnidadesFind(bool todos, string codigo, string descripcion, int? tipoUnidad = null)
        {
            try
            {
                return new Common().UnidadesFind(todos, codigo, descripcion, tipoUnidad);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Sits among the unit operations but asks Common for production-process combos as
        /// CombosUI. Returns null on error.
        /// </summary>
        public IEnumerable<CombosUI> ProdProcesosFillCombos()
        {
            try
            {
                return new Common().ProdProcesosFillCombos();
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Unit combos with no filter, returned as UnidadesUI. Returns null on error.
        /// </summary>
        public IEnumerable<UnidadesUI> UnidadesFillsCombos()
        {
            try
            {
                return new Common().UnidadesFillsCombos();
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// uniTip, possibly null, is the only filter forwarded for the document unit combos.
        /// </summary>
        public IEnumerable<UnidadesUI> UnidadesFillsCombosDocs(int? uniTip)
        {
            try
            {
                return new Common().UnidadesFillsCombosDocs(uniTip);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns the same kind of UnidadesUI combos as UnidadesFillsCombosDocs, but selected by
        /// an array of unit ids.
        /// </summary>
        public IEnumerable<UnidadesUI> UnidadesFillsCombosDocsById(int[] idUni)
        {
            try
            {
                return new Common().UnidadesFillsCombosDocsById(idUni);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Four arguments reach Common in this order: item, document ids, unit and company. The
        /// result is a List rather than an IEnumerable, and null on error.
        /// </summary>
        public List<VEncabezadosMov_Det> EncabezadosMovUnidadEquivalente(int idinventario, int[] docs, int idunidad, int idempresa)
        {
            try
            {
                return new Common().EncabezadosMovUnidadEquivalente(idinventario, docs, idunidad, idempresa);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }   

        /// <summary>
        /// Returns unit types for the ids, or null on error.
        /// </summary>
        public IEnumerable<Inventarios_Unidades_Tipos> UnidadesTiposGet(int[] ids)
        {
            try
            {
                return new Common().UnidadesTiposGet(ids);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Performs the same Common save as UnidadesTiposSaveChanges_V2.
        /// </summary>
        public EntidadBaseUI UnidadesTiposSaveChanges(
            Inventarios_Unidades_Tipos Tipounidad)
        {
            try
            {
                // The ModificacionUI_V2 from Common goes through
                // General.ConvertFromNewV2ToEntidadBaseUI before it is returned. An error in the
                // save or in the conversion yields null.
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().UnidadesTiposSaveChanges(Tipounidad));
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }
        /// <summary>
        /// This wrapper calls only Common's validation for the unit type and returns its
        /// ModificacionUI_V2, or null on error.
        /// </summary>
        public ModificacionUI_V2 UnidadesTiposValidate(Inventarios_Unidades_Tipos tipounidad)
        {
            try
            {
                return new Common().UnidadesTiposValidate(tipounidad);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// The same Common save as UnidadesTiposSaveChanges, returned without conversion.
        /// </summary>
        public ModificacionUI_V2 UnidadesTiposSaveChanges_V2(Inventarios_Unidades_Tipos Tipounidad)
        {
            try
            {
                return new Common().UnidadesTiposSaveChanges(Tipounidad);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns Common's result for unit types, or 0 on error.
        /// </summary>
        public int UnidadesTiposMaxima()
        {
            try
            {
                return new Common().UnidadesTiposMaxima();
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return 0;
            }
        }

        /// <summary>
        /// false stands both for no duplicate of idTipoUni and for a failed check.
        /// </summary>
        public bool UnidadesTiposDuplicada(int idTipoUni)
        {
            try
            {
                return new Common().UnidadesTiposDuplicada(idTipoUni);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return false;
            }
        }

        public IEnumerable<Inventarios_Unidades_Tipos> UnidadesTiposFind(bool todos, string codigo, string descripcion)
        {
            try
            {
                return new Common().UnidadesTiposFind(todos, codigo, descripcion);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }
        /// <summary>
        /// Unit-type combos with no filter, returned as EntidadBaseUI. Returns null on error.
        /// </summary>
        public IEnumerable<EntidadBaseUI> UnidadesTiposFillsCombos()
        {
            try
            {
                return new Common().UnidadesTiposFillsCombos();
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Takes no filter and returns Common's DIAN unit combos as CombosUI. Returns null on
        /// error.
        /// </summary>
        public IEnumerable<CombosUI> UnidadesDIANFillsCombos()
        {
            try
            {
                return new Common().UnidadesDIANFillsCombos();
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }
        /// <summary>
        /// Returns companies for the ids, or null on error.
        /// </summary>
        public IEnumerable<Empresas> EmpresasGet(int[] ids)
        {
            try
            {
                return new Common().EmpresasGet(ids);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Wraps Common.EmpresasSaveChanges in General.ConvertFromNewV2ToEntidadBaseUI. Returns
        /// null if either step throws.
        /// </summary>
        public EntidadBaseUI EmpresasSaveChanges(Empresas empresa)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().EmpresasSaveChanges(empresa));
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }
        /// <summary>
        /// Calls only Common's validation for the company and returns its ModificacionUI_V2, or
        /// null on error.
        /// </summary>
        public ModificacionUI_V2 EmpresasValidate(Empresas empresa)
        {
            try
            {
                return new Common().EmpresasValidate(empresa);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }
        /// <summary>
        /// The same Common save as EmpresasSaveChanges, without the conversion. Returns null on
        /// error.
        /// </summary>
        public ModificacionUI_V2 EmpresasSaveChanges_V2(Empresas empresa)
        {
            try
            {
                return new Common().EmpresasSaveChanges(empresa);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// false is returned both for a company id that is free and for a failed check.
        /// </summary>
        public bool EmpresaDuplicada(int idEmpresad)
        {
            try
            {
                return new Common().EmpresaDuplicada(idEmpresad);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return false;
            }
        }

        public IEnumerable<Empresas> EmpresasFind(bool todos, string nit, string descripcion)
        {
            try
            {
                return new Common().EmpresasFind(todos, nit, descripcion);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns Common's result for companies, or 0 on error.
        /// </summary>
        public int EmpresasMaxima()
        {
            try
            {
                return new Common().EmpresasMaxima();
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return 0;
            }
        }

        /// <summary>
        /// esOcul defaults to false only for direct C# callers. The value received is passed to
        /// Common.
        /// </summary>
        public IEnumerable<EmpresasUI> EmpresasFillsCombos(bool esOcul = false)
        {
            try
            {
                return new Common().EmpresasFillsCombos(esOcul);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Combo entries for a single company id, or null on error.
        /// </summary>
        public IEnumerable<EmpresasUI> EmpresasFillsCombosById(int idEmpresa)
        {
            try
            {
                return new Common().EmpresasFillsCombosById(idEmpresa);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Combo list from Common that takes no arguments. Returns null on error.
        /// </summary>
        public IEnumerable<EntidadBaseUI> EmpresaCondEspFillsCombos()
        {
            try
            {
                return new Common().EmpresaCondEspFillsCombos();
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Another list from Common that takes no arguments, returned as EntidadBaseUI. Returns
        /// null on error.
        /// </summary>
        public IEnumerable<EntidadBaseUI> EmpresasFactElectProve()
        {
            try
            {
                return new Common().EmpresasFactElectProve();
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// idTipoResol is a string whose default of 0 applies only when C# code calls this method
        /// directly without it. A value sent by a client, null included, reaches Common as sent.
        /// </summary>
        public IEnumerable<CombosUI> EmpresasFactElectEnvio(int idProveedor, string idTipoResol = "0")
        {
            try
            {
                return new Common().EmpresasFactElectEnvio(idProveedor, idTipoResol);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        public IEnumerable<FacturacionElectronica_TipoEnvio> FacturacionElectronica_TipoEnvioFind(bool todos, string idTipoEnvio)
        {
            try
            {
                return new Common().FacturacionElectronica_TipoEnvioFind(todos, idTipoEnvio);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns the Empresas_FeEspeciales rows for id, or null on error.
        /// </summary>
        public IEnumerable<Empresas_FeEspeciales> Empresas_FeEspecialGet(int id)
        {
            try
            {
                return new Common().Empresas_FeEspecialGet(id);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns Common's success flag. A thrown error also yields false, so false alone cannot
        /// tell a rejected save from a failed call.
        /// </summary>
        public bool Empresas_EspecialSaveChanges(Empresas_FeEspeciales espEmp)
        {
            try
            {
                return new Common().Empresas_EspecialSaveChanges(espEmp);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns lots for the ids, or null on error.
        /// </summary>
        public IEnumerable<Inventarios_Lotes> LotesGet(int[] ids)
        {
            try
            {
                return new Common().LotesGet(ids);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Converts the result of Common.LotesSaveChanges to EntidadBaseUI. Returns null if the
        /// save or the conversion throws.
        /// </summary>
        public EntidadBaseUI LotesSaveChanges(Inventarios_Lotes lote)
        {
            try
            {
                return General.ConvertFromNewV2ToEntidadBaseUI(new Common().LotesSaveChanges(lote));
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }
        /// <summary>
        /// Calls only Common's lot validation. Returns null on error.
        /// </summary>
        public ModificacionUI_V2 LotesValidate(Inventarios_Lotes lote)
        {
            try
            {
                return new Common().LotesValidate(lote);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// The same Common save as LotesSaveChanges, returned as ModificacionUI_V2. Returns null on
        /// error.
        /// </summary>
        public ModificacionUI_V2 LotesSaveChanges_V2(Inventarios_Lotes lote)
        {
            try
            {
                return new Common().LotesSaveChanges(lote);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// false is returned both for an unused lot code and for a failed check.
        /// </summary>
        public bool LotesDuplicado(string lot)
        {
            try
            {
                return new Common().LotesDuplicado(lot);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return false;
            }
        }

        /// <summary>
        /// Forwards lot to Common.LotesDuplicado_V2. Returns false on error, as LotesDuplicado
        /// does.
        /// </summary>
        public bool LotesDuplicado_V2(string lot, int IdLote = 0)
        {
            try
            {
                return new Common().LotesDuplicado_V2(lot);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return false;
            }
        }
        /// <summary>
        /// The four filters, cliente among them, go to Common as given. Returns null on error.
        /// </summary>
        public IEnumerable<Inventarios_Lotes> LotesFind(bool todos, string codigo, string descripcion, string cliente)
        {
            try
            {
                return new Common().LotesFind(todos, codigo, descripcion, cliente);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// act and disable are passed through. disable defaults to false only for direct C#
        /// callers. Returns null on error.
        /// </summary>
        public IEnumerable<EntidadBaseUI> LotesFillsCombos(bool act, bool disable = false)
        {
            try
            {
                return new Common().LotesFillsCombos(act, disable);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Lot combos selected by an array of ids. Returns null on error.
        /// </summary>
        public IEnumerable<EntidadBaseUI> LotesFillsCombosById(int[] idLotes)
        {
            try
            {
                return new Common().LotesFillsCombosById(idLotes);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// EntidadBaseUI list from Common that takes no arguments. Returns null on error.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ClientesIdenExistentesGet()
        {
            try
            {
                return new Common().ClientesIdenExistentesGet();
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(), "LansazoService",
                    ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Returns clients for the ids, or null on error.
        /// </summary>
        public IEnumerable<Clientes> ClientesGet(int[] ids)
        {
            try
            {
                return new Common().ClientesGet(ids);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }

        /// <summary>
        /// Reads the Clientes_Inventarios_Cupos rows for one id. Like every wrapper in this file,
        /// it returns a fallback value, null here, instead of raising a fault.
        /// </summary>
        public IEnumerable<Clientes_Inventarios_Cupos> ClientesInvCuposGet(int id)
        {
            try
            {
                return new Common().ClientesInvCuposGet(id);
            }
            catch (Exception ex)
            {
                Logs.Error("LansazoService." + MethodInfo.GetCurrentMethod().Name, ex.Message.ToString(),
                    "LansazoService", ex.StackTrace.ToString());
                return null;
            }
        }
    }
}
