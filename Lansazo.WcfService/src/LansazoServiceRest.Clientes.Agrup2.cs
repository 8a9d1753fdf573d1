/*
 * Serves level 2 and level 3 customer groupings through the same set of operations: get by id
 * list, create, update, delete, duplicate check, maximum lookup, search and combo fill. Reads take
 * the BD_Selected object and cast each entity to its _NoRef type. Writes go through a private
 * per-level helper, which builds a fresh entity from the incoming DTO, applies the caller's mark
 * action and hands the entity to that level's SaveChanges. The public save methods only choose the
 * mark action. Failures are logged and turned into null, false or 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Lansazo.DataAccess;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        #region Clientes Agrupación 2
        /// <summary>
        /// Returns level 2 records for a list of ids given as one string, with the ids separated by
        /// the letter 't'.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.Clientes_Agrup2_NoRef> ClientesAgrup2Get(string ids)
        {
            try
            {
                var BD = BD_Selected();
                // For example, "4t9" splits into "4" and "9" and becomes [4, 9]. "4t" leaves an
                // empty last part, so int.Parse throws FormatException, which is logged and gives
                // null. A null or empty ids string is not split at all; null is passed on as the
                // id array.
                var id1 = string.IsNullOrEmpty(ids) ? null : ids.Split(new char[] { 't' }).Select(int.Parse).ToArray();
                // ToList forces the conversion inside the try, so failures during enumeration are
                // logged here rather than reaching the caller.
                return BD.ClientesAgrup2Get(id1).Select(c => (Clientes_Agrup2_NoRef)c).ToList();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Shared create, update and delete path. The DTO is copied onto a new entity, then the
        /// operation action is applied, then the entity is persisted. The action runs after the
        /// copy, so anything it sets is not overwritten by Save. SaveChanges of Common is the only step that
        /// touches the database.
        /// </summary>
        private ModificacionUI_V2 ApplyClientesAgrup2Change(Clientes_Agrup2_NoRef ca, Action<Lansazo.DataAccess.Clientes_Agrup2> func)
        {
            // This stays null unless SaveChanges returns, so any earlier failure leaves the result
            // null.
            ModificacionUI_V2 mod = null;
            try
            {
                // A new entity is built on every call. Because the three public callers differ
                // only in the action, the mark is the only thing that sets create, update and
                // delete apart when SaveChanges runs.
                var obj = new Lansazo.DataAccess.Clientes_Agrup2();
                // Copies the incoming DTO onto the new entity. The entity starts empty, so every
                // field SaveChanges of Common needs must come from this copy.
                DataAccess.ClientesAgrup2.Save(ca, obj);
                func(obj);
                mod = BD_Selected().ClientesAgrup2SaveChanges(obj);
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                mod = null;
            }
            return mod;
        }

        /// <summary>
        /// Creates a level 2 record with MarkAsAdded. Returns null if the save failed.
        /// </summary>
        public ModificacionUI_V2 ClientesAgrup2SaveChanges_CREATE(Clientes_Agrup2_NoRef ClienteAgrup2)
        {
            try
            {
                // The helper catches and logs its own exceptions, including any thrown by the mark
                // lambda, so a failed save normally reaches the caller as a null return from the
                // helper rather than through this handler.
                return ApplyClientesAgrup2Change(ClienteAgrup2, x => x.MarkAsAdded());
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Updates a level 2 record with MarkAsModified.
        /// </summary>
        public ModificacionUI_V2 ClientesAgrup2SaveChanges_UPDATE(Clientes_Agrup2_NoRef ClienteAgrup2)
        {
            try
            {
                return ApplyClientesAgrup2Change(ClienteAgrup2, x => x.MarkAsModified());
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Deletes a level 2 record with MarkAsDeleted. The full DTO is still copied onto
        /// the entity first.
        /// </summary>
        public ModificacionUI_V2 ClientesAgrup2SaveChanges_DELETE(Clientes_Agrup2_NoRef ClienteAgrup2)
        {
            try
            {
                return ApplyClientesAgrup2Change(ClienteAgrup2, x => x.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Forwards the code to the BD_Selected object. A logged error returns false, which looks
        /// the same as no duplicate.
        /// </summary>
        public bool ClientesAgrup2Duplicada(int CliAgrup2)
        {
            try
            {
                return BD_Selected().ClientesAgrup2Duplicada(CliAgrup2);
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the level 2 maximum from the BD_Selected object; an error gives 0.
        /// </summary>
        public int ClientesAgrup2Maxima()
        {
            try
            {
                return BD_Selected().ClientesAgrup2Maxima();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return 0;
            }
        }

        public IEnumerable<Clientes_Agrup2_NoRef> ClientesAgrup2Find(bool todos, string codigo, string descripcion)
        {
            try
            {
                // The three filters are passed through unchanged; unlike level 1, there is no
                // IdMetMora argument.
                var ClasifContables = BD_Selected().ClientesAgrup2Find(todos, codigo, descripcion);
                // Each entity is cast to Clientes_Agrup2_NoRef and the list is built inside the
                // try.
                return ClasifContables.Select(cl => (Clientes_Agrup2_NoRef)cl).ToList();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            };
        }

        /// <summary>
        /// Returns the combo entries from the BD_Selected object without materializing them, and
        /// returns null on error.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ClientesAgrup2FillsCombos()
        {
            try
            {
                return BD_Selected().ClientesAgrup2FillsCombos();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        #endregion

        #region Clientes Agrupación 3
        /// <summary>
        /// Level 3 counterpart of ClientesAgrup2Get, with the same 't'-separated id string.
        /// </summary>
        public IEnumerable<Lansazo.DataAccess.Clientes_Agrup3_NoRef> ClientesAgrup3Get(string ids)
        {
            try
            {
                var BD = BD_Selected();
                // Uses the same parsing as level 2: "4t9" gives [4, 9], an empty part makes
                // int.Parse throw and the method return null, and a null or empty string passes
                // null.
                var id1 = string.IsNullOrEmpty(ids) ? null : ids.Split(new char[] { 't' }).Select(int.Parse).ToArray();
                return BD.ClientesAgrup3Get(id1).Select(c => (Clientes_Agrup3_NoRef)c).ToList();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same three-step order as the level 2 helper: copy the DTO, apply the action, then
        /// persist with SaveChanges of Common. Errors are logged and give null.
        /// </summary>
        private ModificacionUI_V2 ApplyClientesAgrup3Change(Lansazo.DataAccess.Clientes_Agrup3_NoRef ca, Action<Lansazo.DataAccess.Clientes_Agrup3> func)
        {
            ModificacionUI_V2 mod = null;
            try
            {
                var obj = new Lansazo.DataAccess.Clientes_Agrup3();
                // The DTO is copied with the level 3 Save onto the fresh entity before the mark
                // action runs, so the action is applied last.
                DataAccess.ClientesAgrup3.Save(ca, obj);
                func(obj);
                mod = BD_Selected().ClientesAgrup3SaveChanges(obj);
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                mod = null;
            }
            return mod;
        }

        /// <summary>
        /// Creates a level 3 record with MarkAsAdded.
        /// </summary>
        public ModificacionUI_V2 ClientesAgrup3SaveChanges_CREATE(Lansazo.DataAccess.Clientes_Agrup3_NoRef ClienteAgrup3)
        {
            try
            {
                // As at level 2, the helper logs and returns null for its own failures, so this
                // catch handles only what escapes the helper.
                return ApplyClientesAgrup3Change(ClienteAgrup3, x => x.MarkAsAdded());
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Updates a level 3 record with MarkAsModified.
        /// </summary>
        public ModificacionUI_V2 ClientesAgrup3SaveChanges_UPDATE(Lansazo.DataAccess.Clientes_Agrup3_NoRef ClienteAgrup3)
        {
            try
            {
                return ApplyClientesAgrup3Change(ClienteAgrup3, x => x.MarkAsModified());
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Deletes a level 3 record with MarkAsDeleted.
        /// </summary>
        public ModificacionUI_V2 ClientesAgrup3SaveChanges_DELETE(Lansazo.DataAccess.Clientes_Agrup3_NoRef ClienteAgrup3)
        {
            try
            {
                return ApplyClientesAgrup3Change(ClienteAgrup3, x => x.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Forwards the code to the BD_Selected object. A logged error returns false, the same as a
        /// negative answer.
        /// </summary>
        public bool ClientesAgrup3Duplicada(int CliAgrup3)
        {
            try
            {
                return BD_Selected().ClientesAgrup3Duplicada(CliAgrup3);
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns the level 3 maximum from the BD_Selected object; an error gives 0.
        /// </summary>
        public int ClientesAgrup3Maxima()
        {
            try
            {
                return BD_Selected().ClientesAgrup3Maxima();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return 0;
            }
        }

        public IEnumerable<Clientes_Agrup3_NoRef> ClientesAgrup3Find(bool todos, string codigo, string descripcion)
        {
            try
            {
                // The three filters are forwarded unchanged, and the list is built inside the try
                // so conversion errors are logged here.
                var ClasifContables = BD_Selected().ClientesAgrup3Find(todos, codigo, descripcion);
                return ClasifContables.Select(cl => (Clientes_Agrup3_NoRef)cl).ToList();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Passes the combo sequence through as returned; null on error.
        /// </summary>
        public IEnumerable<EntidadBaseUI> ClientesAgrup3FillsCombos()
        {
            try
            {
                return BD_Selected().ClientesAgrup3FillsCombos();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        #endregion
    }
}
