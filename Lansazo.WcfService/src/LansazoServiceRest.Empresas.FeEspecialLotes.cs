/*
 * Exposes service calls for company duplicate checks, combo lists, electronic-invoicing send
 * types, company special e-invoicing records and inventory lots, and each call creates a new
 * Common object and hands the work to it. Reads convert each returned data-access entity with
 * ConvertObjectTo_NoRef using the Generico comparison type. Writes pass the incoming NoRef object
 * and a new entity to ConvertTo_NoRef, stamp ESTADO with CREAR, MODIFICAR or BORRADO through a
 * lambda, then call the matching save method. Each public method catches exceptions, logs them and
 * returns false or null instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region Unidades DIAN

        #endregion

        #region Empresas

        #region Listar

        #endregion

        #region Operaciones

        #endregion

        /// <summary>
        /// The result comes straight from Common.EmpresaDuplicada. A caught exception also yields
        /// false, so a caller cannot tell "not duplicated" apart from a failed check.
        /// </summary>
        public bool EmpresaDuplicada(int idEmpresad)
        {
            try
            {
                var GetDataCommon = new Common();
                return GetDataCommon.EmpresaDuplicada(idEmpresad);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return false;
            }
        }

        /// <summary>
        /// Returns the combo entries from Common unchanged, or null if the call throws.
        /// </summary>
        public IEnumerable<EntidadBaseUI> EmpresaCondEspFillsCombos()
        {
            try
            {
                var GetDataCommon = new Common();
                return GetDataCommon.EmpresaCondEspFillsCombos();
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        #region FacturacionElectronica_TipoEnvio

        #region Listar

        /// <summary>
        /// Both arguments go to Common.FacturacionElectronica_TipoEnvioFind unchanged, and each
        /// returned item is converted to its NoRef form.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.FacturacionElectronica_TipoEnvio_NoRef> FacturacionElectronica_TipoEnvioFind(bool todos, string idTipoEnvio)
        {
            try
            {
                var GetDataCommon = new Common();
                IEnumerable<Lansazo.DataAccess.FacturacionElectronica_TipoEnvio_NoRef> itemss = null;

                var itemsl = new Common().FacturacionElectronica_TipoEnvioFind(todos, idTipoEnvio);
                // ToList forces the conversion to run here, inside the try block, so a conversion
                // error is logged and the method returns null. If itemsl is null, Select throws
                // ArgumentNullException, which is handled the same way.
                itemss = itemsl.Select(a => Lansazo.DataAccess.OperacionBusquedasAutomaticasGeneral.ConvertObjectTo_NoRef(a, Lansazo.DataAccess.TipoDocComparativo.Generico)).ToList();
                return itemss;
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        #endregion

        #endregion

        #region Empresas_FeEspeciales

        #region Listar

        /// <summary>
        /// Fetches the special e-invoicing records for the given id and converts each one to its
        /// NoRef form.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.Empresas_FeEspeciales_NoRef> Empresas_FeEspecialGet(int id)
        {
            try
            {
                var GetDataCommon = new Common();
                IEnumerable<Lansazo.DataAccess.Empresas_FeEspeciales_NoRef> itemss = null;

                var itemsl = new Common().Empresas_FeEspecialGet(id);
                // This Select is not materialized. The conversion runs only when the caller
                // enumerates the result, after this method has returned, so a conversion error at
                // that point is not caught or logged here.
                itemss = itemsl.Select(a => Lansazo.DataAccess.OperacionBusquedasAutomaticasGeneral.ConvertObjectTo_NoRef(a, Lansazo.DataAccess.TipoDocComparativo.Generico));
                return itemss;
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        #endregion

        #region Operaciones

        /// <summary>
        /// Shared by the three company special-record wrappers. It builds a new entity from espEmp,
        /// applies the caller's edit and saves it. It returns the save result, or false if any step
        /// throws.
        /// </summary>
        private bool ApplyEmpresaFeEspecialChanges(Lansazo.DataAccess.Empresas_FeEspeciales_NoRef espEmp, Action<Lansazo.DataAccess.Empresas_FeEspeciales> edicion)
        {
            bool bOr = default;

            try
            {
                var GetDataCommon = new Common();
                var item = new Lansazo.DataAccess.Empresas_FeEspeciales();

                Lansazo.DataAccess.OperacionBusquedasAutomaticasGeneral.ConvertTo_NoRef(espEmp, item);

                // The edit runs after the conversion, so the ESTADO it sets is the value that
                // reaches Empresas_EspecialSaveChanges.
                edicion(item);
                bOr = GetDataCommon.Empresas_EspecialSaveChanges(item);
            }
            catch (Exception e)
            {
                // Unlike the public methods, this logs the full exception text through ToString.
                Log.Error(e.ToString());
                bOr = false;
            }

            return bOr;
        }

        /// <summary>
        /// The three wrappers differ only in the ESTADO string they stamp: CREAR here, MODIFICAR
        /// for update and BORRADO for delete.
        /// </summary>
        public bool Empresas_EspecialSaveChanges_CREATE(Lansazo.DataAccess.Empresas_FeEspeciales_NoRef espEmp)
        {
            try
            {
                return ApplyEmpresaFeEspecialChanges(espEmp, a => a.ESTADO = "CREAR");
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return false;
            }
        }

        public bool Empresas_EspecialSaveChanges_UPDATE(Lansazo.DataAccess.Empresas_FeEspeciales_NoRef espEmp)
        {
            try
            {
                return ApplyEmpresaFeEspecialChanges(espEmp, a => a.ESTADO = "MODIFICAR");
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return false;
            }
        }

        public bool Empresas_EspecialSaveChanges_DELETE(Lansazo.DataAccess.Empresas_FeEspeciales_NoRef espEmp)
        {
            try
            {
                return ApplyEmpresaFeEspecialChanges(espEmp, a => a.ESTADO = "BORRADO");
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return false;
            }
        }

        #endregion

        #endregion

        #endregion

        #region Lotes

        #region Listar

        #endregion

        #region Operaciones

        /// <summary>
        /// Same sequence as the company helper, but for inventory lots. It returns the
        /// ModificacionUI_V2 produced by LotesSaveChanges, or null if the conversion, the edit or
        /// the save throws.
        /// </summary>
        private ModificacionUI_V2 ApplyLoteChanges(Lansazo.DataAccess.Inventarios_Lotes_NoRef lote, Action<Lansazo.DataAccess.Inventarios_Lotes> edicion)
        {
            // r is later assigned null, so it is a reference type, and this default is null.
            ModificacionUI_V2 r = default(ModificacionUI_V2);

            try
            {
                var GetDataCommon = new Common();
                var item = new Lansazo.DataAccess.Inventarios_Lotes();

                Lansazo.DataAccess.OperacionBusquedasAutomaticasGeneral.ConvertTo_NoRef(lote, item);

                edicion(item);
                r = GetDataCommon.LotesSaveChanges(item);
            }
            catch (Exception e)
            {
                Log.Error(e.ToString());
                r = null;
            }

            return r;
        }

        /// <summary>
        /// Stamps ESTADO = "CREAR" before the lot is saved.
        /// </summary>
        public ModificacionUI_V2 LotesSaveChanges_CREATE(Lansazo.DataAccess.Inventarios_Lotes_NoRef lote)
        {
            try
            {
                return ApplyLoteChanges(lote, a => a.ESTADO = "CREAR");
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        /// <summary>
        /// Stamps ESTADO = "MODIFICAR" before the lot is saved.
        /// </summary>
        public ModificacionUI_V2 LotesSaveChanges_UPDATE(Lansazo.DataAccess.Inventarios_Lotes_NoRef lote)
        {
            try
            {
                return ApplyLoteChanges(lote, a => a.ESTADO = "MODIFICAR");
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        /// <summary>
        /// Stamps ESTADO = "BORRADO" and sends the lot through the same save path as create and
        /// update.
        /// </summary>
        public ModificacionUI_V2 LotesSaveChanges_DELETE(Lansazo.DataAccess.Inventarios_Lotes_NoRef lote)
        {
            try
            {
                return ApplyLoteChanges(lote, a => a.ESTADO = "BORRADO");
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Forwards both arguments to Common.LotesDuplicado_V2, so it behaves the same as
        /// LotesDuplicado_V2 below. For example, LotesDuplicado("L1") calls LotesDuplicado_V2("L1",
        /// 0). Returns false if the check throws.
        /// </summary>
        public bool LotesDuplicado(string lot, int IdLote = 0)
        {
            try
            {
                var GetDataCommon = new Common();
                return GetDataCommon.LotesDuplicado_V2(lot, IdLote);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return false;
            }
        }

        /// <summary>
        /// Passes only the lot text, so the data layer's own default applies to the id parameter.
        /// </summary>
        public bool LotesDuplicado_V1(string lot)
        {
            try
            {
                var GetDataCommon = new Common();
                return GetDataCommon.LotesDuplicado_V2(lot);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return false;
            }
        }

        public bool LotesDuplicado_V2(string lot, int IdLote = 0)
        {
            try
            {
                var GetDataCommon = new Common();
                return GetDataCommon.LotesDuplicado_V2(lot, IdLote);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return false;
            }
        }

        /// <summary>
        /// act and disable are forwarded unchanged, with disable defaulting to false. Returns null
        /// on failure, so callers binding a combo must handle null.
        /// </summary>
        public IEnumerable<EntidadBaseUI> LotesFillsCombos(bool act, bool disable = false)
        {
            try
            {
                var GetDataCommon = new Common();
                return GetDataCommon.LotesFillsCombos(act, disable);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        #endregion

        #endregion
    }
}
