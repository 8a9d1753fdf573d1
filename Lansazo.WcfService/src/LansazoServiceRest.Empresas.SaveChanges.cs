/*
 * Serves company and lot lookups and company saves. Each call builds a new Common and, on any
 * exception, logs it and returns null (0 for EmpresasMaxima). Id lists arrive as one string with
 * the letter 't' between the numbers, so "3t15t8" becomes [3, 15, 8]; a null or empty string is
 * passed on as a null array. Lookup results are mapped to _NoRef copies and materialised with
 * ToList, which runs the mapping inside the try so that a failure there is logged here. The three
 * company saves differ only in the ESTADO text that ApplyEmpresaChanges sets before saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        public IEnumerable<CombosUI> UnidadesDIANFillsCombos()
        {
            try
            {
                var ds = new Common();
                return new Common().UnidadesDIANFillsCombos();
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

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
        /// idTipoResol defaults to the text "0" and is forwarded as text, not parsed.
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

        public IEnumerable<Lansazo.DataAccess.Empresas_NoRef> EmpresasGet(string ids)
        {
            try
            {
                var GetDataCommon = new Common();

                int[] id = null;

                // A piece that is not an integer makes Int32.Parse throw, so the whole call logs
                // and returns null. This includes the empty piece left by a doubled or trailing
                // 't', as in "3tt5".
                if (!String.IsNullOrEmpty(ids))
                    id = ids.Split('t').Select(Int32.Parse).ToArray();

                // id stays null when ids is null or empty, and Common.EmpresasGet receives that
                // null as is.
                var docs = new Common().EmpresasGet(id);
                return docs.Select(a => a.Para_NoRef()).ToList();
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        /// <summary>
        /// Copies the client's company onto a new Empresas entity, lets edicion set the operation,
        /// then saves through a new Common. Any exception in these steps, including one from the
        /// copy or the edit, is logged in full with ToString and turns the result into null.
        /// </summary>
        private ModificacionUI_V2 ApplyEmpresaChanges(Empresas_NoRef empresa, Action<Empresas> edicion)
        {
            ModificacionUI_V2 r = default(ModificacionUI_V2);

            try
            {
                var GetDataCommon = new Common();
                var item = new Lansazo.DataAccess.Empresas();

                OperacionBusquedasAutomaticasGeneral.ConvertTo_NoRef(empresa, item);

                // Because the copy happens first, the ESTADO set by edicion is the last value
                // written before the save.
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
                // Sets ESTADO to "CREAR"; all three operations use the same save call, and only
                // this text differs.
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
                // Same path as CREATE, with ESTADO set to "MODIFICAR".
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
                // Same path as CREATE, with ESTADO set to "BORRADO", so deletes also go through
                // EmpresasSaveChanges.
                return ApplyEmpresaChanges(empresa, a => a.ESTADO = "BORRADO");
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

                // A null nit or descripcion becomes an empty string, so a missing filter reaches
                // Common.EmpresasFind as "" rather than null.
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

        public IEnumerable<Lansazo.DataAccess.Inventarios_Lotes_NoRef> LotesGet(string ids)
        {
            try
            {
                var GetDataCommon = new Common();

                int[] id = null;

                // Same 't'-separated format as EmpresasGet: "7t9" gives [7, 9], and a bad piece
                // makes the call return null.
                if (!String.IsNullOrEmpty(ids))
                    id = ids.Split('t').Select(Int32.Parse).ToArray();

                var docs = new Common().LotesGet(id);
                return docs.Select(a => a.Para_NoRef()).ToList();
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }

        public IEnumerable<Lansazo.DataAccess.Inventarios_Lotes_NoRef> LotesFind(bool todos, string codigo, string descripcion, string cliente)
        {
            try
            {
                var GetDataCommon = new Common();
                // Unlike EmpresasFind, codigo, descripcion and cliente are passed on as given,
                // null included.
                var docs = new Common().LotesFind(todos, codigo, descripcion, cliente);
                return docs.Select(a => a.Para_NoRef()).ToList();
            }
            catch (Exception e)
            {
                Log.Error("Mensaje: " + e.ParaMensaje() + " *** " + "Pila: " + e.ParaPila());
                return null;
            }
        }
    }
}
