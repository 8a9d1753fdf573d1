using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest : ILansazoServiceRest
    {
        #region Unidades DIAN

        /// <summary>
        /// Pick-list entries for units of measure. Returns null after logging if loading fails.
        /// </summary>
        public IEnumerable<CombosUI> UnidadesDIANFillsCombos()
        {
            try
            {
                var ds = new Common();
                return new Common().UnidadesDIANFillsCombos();
            }
            catch (Exception e)
            {
                // Logs the message and the stack as one line. Callers get null, never the
                // exception.
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        #endregion

        #region Empresas

        #region Listar

        public IEnumerable<Lansazo.DataAccess.Empresas_NoRef> EmpresasGet(string ids)
        {
            try
            {
                var GetDataCommon = new Common();

                // Stays null when ids is null or empty, and Empresas.Get receives null rather than
                // an empty array.
                int[] id = null;

                if (!String.IsNullOrEmpty(ids))
                    id = ids.Split('t').Select(Int32.Parse).ToArray();

                var docs = new Common().EmpresasGet(id);
                // ToList runs the query and the conversion inside the try, so a failure is logged
                // here and the caller gets null. Without it the query would run later, when WCF
                // serializes the result, outside this catch.
                return docs.Select(a => a.Para_NoRef()).ToList();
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
        /// Shared body of the three Empresas save operations. Only the ESTADO value set by edicion
        /// differs between them. Any failure, from conversion, from edicion or from SaveChanges, is
        /// logged in full with e.ToString() and returns null. The callers' own catch blocks
        /// therefore see nothing this method throws.
        /// </summary>
        private ModificacionUI_V2 ApplyEmpresaChanges(Empresas_NoRef empresa, Action<Empresas> edicion)
        {
            ModificacionUI_V2 r = default(ModificacionUI_V2);

            try
            {
                var GetDataCommon = new Common();
                var item = new Lansazo.DataAccess.Empresas();

                // Copies the incoming fields onto a new entity before edicion runs.
                OperacionBusquedasAutomaticasGeneral.ConvertTo_NoRef(empresa, item);

                // Runs after the copy, so the ESTADO it sets is the value saved, whatever the copy
                // wrote into that field.
                edicion(item);
                r = new Common().EmpresasSaveChanges(item);
            }
            catch (Exception e)
            {
                Log.Error(e.ToString());
                r = null;
            }

            return r;
        }

        public ModificacionUI_V2 EmpresasSaveChanges_CREATE(Empresas_NoRef empresa)
        {
            try
            {
                // ESTADO "CREAR" is the only thing that sets this call apart from UPDATE and
                // DELETE.
                return ApplyEmpresaChanges(empresa, a => a.ESTADO = "CREAR");
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        public ModificacionUI_V2 EmpresasSaveChanges_UPDATE(Empresas_NoRef empresa)
        {
            try
            {
                // ESTADO "MODIFICAR" is the only thing that sets this call apart from CREATE and
                // DELETE.
                return ApplyEmpresaChanges(empresa, a => a.ESTADO = "MODIFICAR");
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        public ModificacionUI_V2 EmpresasSaveChanges_DELETE(Empresas_NoRef empresa)
        {
            try
            {
                // ESTADO "BORRADO" is the only thing that sets this call apart from CREATE and
                // UPDATE.
                return ApplyEmpresaChanges(empresa, a => a.ESTADO = "BORRADO");
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Returns false when the check fails, the same value as "not duplicated". A caller cannot
        /// tell an error from a free id.
        /// </summary>
        public bool EmpresaDuplicada(int idEmpresad)
        {
            try
            {
                var GetDataCommon = new Common();
                return Empresas.EmpresaDuplicada(GetDataCommon, idEmpresad);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return false;
            }
        }

        /// <summary>
        /// Returns null both when the lookup fails and when the data layer itself yields null.
        /// </summary>
        public String EmpresaRepresentanteContador(int IdEmpresa)
        {
            try
            {
                var GetDataCommon = new Common();
                return Empresas.EmpresaRepresentanteContador(GetDataCommon, IdEmpresa);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        public IEnumerable<Empresas_NoRef> EmpresasFind(bool todos, string nit, string descripcion)
        {
            try
            {
                var GetDataCommon = new Common();

                // Null filters become empty strings so Empresas.Find always receives non-null
                // text.
                if (nit == null)
                    nit = String.Empty;

                if (descripcion == null)
                    descripcion = String.Empty;

                var docs = new Common().EmpresasFind(todos, nit, descripcion);
                return docs.Select(a => a.Para_NoRef()).ToList();
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        /// <summary>
        /// Returns 0 when the query fails, so 0 also means "error" to the caller.
        /// </summary>
        public int EmpresasMaxima()
        {
            try
            {
                var GetDataCommon = new Common();
                return new Common().EmpresasMaxima();
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return 0;
            }
        }

        /// <summary>
        /// esOcul defaults to false and is passed to Empresas.Fills unchanged.
        /// </summary>
        public IEnumerable<EmpresasUI> EmpresasFillsCombos(bool esOcul = false)
        {
            try
            {
                var GetDataCommon = new Common();
                return new Common().EmpresasFillsCombos(esOcul);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        public IEnumerable<EmpresasUI> EmpresasFillsCombosById(int idEmpresa)
        {
            try
            {
                var GetDataCommon = new Common();
                return new Common().EmpresasFillsCombosById(idEmpresa);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> EmpresaCondEspFillsCombos()
        {
            try
            {
                var GetDataCommon = new Common();
                return Empresas.CondEspFills(GetDataCommon);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        public IEnumerable<EntidadBaseUI> EmpresasFactElectProve()
        {
            try
            {
                var GetDataCommon = new Common();
                return new Common().EmpresasFactElectProve();
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        /// <summary>
        /// idTipoResol defaults to the string "0" when the caller omits it.
        /// </summary>
        public IEnumerable<CombosUI> EmpresasFactElectEnvio(int idProveedor, string idTipoResol = "0")
        {
            try
            {
                var GetDataCommon = new Common();
                return new Common().EmpresasFactElectEnvio(idProveedor, idTipoResol);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        #region FacturacionElectronica_TipoEnvio

        #region Listar

        public IEnumerable<Lansazo.DataAccess.FacturacionElectronica_TipoEnvio_NoRef> FacturacionElectronica_TipoEnvioFind(bool todos, string idTipoEnvio)
        {
            try
            {
                var GetDataCommon = new Common();
                IEnumerable<Lansazo.DataAccess.FacturacionElectronica_TipoEnvio_NoRef> itemss = null;

                var itemsl = new Common().FacturacionElectronica_TipoEnvioFind(todos, idTipoEnvio);
                // Each record is converted with TipoDocComparativo.Generico. ToList does the
                // conversion here, inside the try.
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

        public IEnumerable<Lansazo.DataAccess.Empresas_FeEspeciales_NoRef> Empresas_FeEspecialGet(int id)
        {
            try
            {
                var GetDataCommon = new Common();
                IEnumerable<Lansazo.DataAccess.Empresas_FeEspeciales_NoRef> itemss = null;

                var itemsl = new Common().Empresas_FeEspecialGet(id);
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
        /// Same pattern as ApplyEmpresaChanges, but the result is a bool. False covers both a
        /// failure, which is logged, and SaveChanges itself returning false, so callers cannot tell
        /// the two apart.
        /// </summary>
        private bool ApplyEmpresaFeEspecialChanges(Lansazo.DataAccess.Empresas_FeEspeciales_NoRef espEmp, Action<Lansazo.DataAccess.Empresas_FeEspeciales> edicion)
        {
            bool bOr = default;

            try
            {
                var GetDataCommon = new Common();
                var item = new Lansazo.DataAccess.Empresas_FeEspeciales();

                Lansazo.DataAccess.OperacionBusquedasAutomaticasGeneral.ConvertTo_NoRef(espEmp, item);

                // Must follow ConvertTo_NoRef so the ESTADO set here is the one saved.
                edicion(item);
                bOr = Lansazo.DataAccess.Empresas_FeEspeciales.SaveChanges(GetDataCommon, item);
            }
            catch (Exception e)
            {
                Log.Error(e.ToString());
                bOr = false;
            }

            return bOr;
        }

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

        public IEnumerable<Lansazo.DataAccess.Inventarios_Lotes_NoRef> LotesGet(string ids)
        {
            try
            {
                var GetDataCommon = new Common();

                int[] id = null;

                if (!String.IsNullOrEmpty(ids))
                    id = ids.Split('t').Select(Int32.Parse).ToArray();

                var docs = new Common().LotesGet(id);
                // ToList keeps enumeration and conversion inside the try, so errors are logged
                // here and not during serialization.
                return docs.Select(a => a.Para_NoRef()).ToList();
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
        /// Same pattern as ApplyEmpresaChanges for batches. Any exception is logged in full and
        /// returns null.
        /// </summary>
        private ModificacionUI_V2 ApplyLoteChanges(Lansazo.DataAccess.Inventarios_Lotes_NoRef lote, Action<Lansazo.DataAccess.Inventarios_Lotes> edicion)
        {
            ModificacionUI_V2 r = default(ModificacionUI_V2);

            try
            {
                var GetDataCommon = new Common();
                var item = new Lansazo.DataAccess.Inventarios_Lotes();

                Lansazo.DataAccess.OperacionBusquedasAutomaticasGeneral.ConvertTo_NoRef(lote, item);

                // Applied after the copy so its ESTADO value is the one saved.
                edicion(item);
                r = Lansazo.DataAccess.Inventarios_Lotes.SaveChanges(GetDataCommon, item);
            }
            catch (Exception e)
            {
                Log.Error(e.ToString());
                r = null;
            }

            return r;
        }

        public ModificacionUI_V2 LotesSaveChanges_CREATE(Lansazo.DataAccess.Inventarios_Lotes_NoRef lote)
        {
            try
            {
                // ESTADO "CREAR" selects creation; the rest of the path is shared with UPDATE and
                // DELETE.
                return ApplyLoteChanges(lote, a => a.ESTADO = "CREAR");
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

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
        /// False is returned both for "not duplicated" and for any error, which is only logged.
        /// </summary>
        public bool LotesDuplicado(string lot, int IdLote = 0)
        {
            try
            {
                var GetDataCommon = new Common();
                return Lansazo.DataAccess.Inventarios_Lotes.LotesDuplicado(GetDataCommon, lot, IdLote);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return false;
            }
        }

        /// <summary>
        /// Calls the data-layer check with the batch code alone and passes no IdLote.
        /// </summary>
        public bool LotesDuplicado_V1(string lot)
        {
            try
            {
                var GetDataCommon = new Common();
                return Lansazo.DataAccess.Inventarios_Lotes.LotesDuplicado(GetDataCommon, lot);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return false;
            }
        }

        /// <summary>
        /// Same call and arguments as LotesDuplicado.
        /// </summary>
        public bool LotesDuplicado_V2(string lot, int IdLote = 0)
        {
            try
            {
                var GetDataCommon = new Common();
                return Lansazo.DataAccess.Inventarios_Lotes.LotesDuplicado(GetDataCommon, lot, IdLote);
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return false;
            }
        }

        public IEnumerable<Lansazo.DataAccess.Inventarios_Lotes_NoRef> LotesFind(bool todos, string codigo, string descripcion, string cliente)
        {
            try
            {
                var GetDataCommon = new Common();
                // Unlike EmpresasFind, null filters are passed to Find as they are.
                var docs = new Common().LotesFind(todos, codigo, descripcion, cliente);
                return docs.Select(a => a.Para_NoRef()).ToList();
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        /// <summary>
        /// disable defaults to false. Both flags go to Inventarios_Lotes.Fills unchanged.
        /// </summary>
        public IEnumerable<EntidadBaseUI> LotesFillsCombos(bool act, bool disable = false)
        {
            try
            {
                var GetDataCommon = new Common();
                return Lansazo.DataAccess.Inventarios_Lotes.Fills(GetDataCommon, act, disable);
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
