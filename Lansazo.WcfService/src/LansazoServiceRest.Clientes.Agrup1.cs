/*
 * Exposes create, update, delete, duplicate check, maximum lookup, search and combo-fill
 * operations for level 1 customer groupings, each working through the data object returned by
 * BD_Selected. The three save methods differ only in the mark action they pass to
 * ApplyClientesAgrup1Change. Every method catches any exception and writes it to the error log
 * with the class, the exception type, the method signature and the message. It then returns a
 * fallback value: null for results and lists, false for the duplicate check, and 0 for the
 * maximum.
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

        #region Clientes Agrupación 1
        /// <summary>
        /// Creates a record through ApplyClientesAgrup1Change with MarkAsAdded as the
        /// action. On any exception it logs and returns null, so callers must treat null as a
        /// failed save.
        /// </summary>
        public ModificacionUI_V2 ClientesAgrup1SaveChanges_CREATE(Clientes_Agrup1_NoRef ClienteAgrup1)
        {
            try
            {
                return ApplyClientesAgrup1Change(ClienteAgrup1, x => x.MarkAsAdded());
            }
            catch (Exception ex)
            {
                // The arguments are the reflected class name, the exception type name, the current
                // method's signature and ex.Message. The exception object itself is not passed, so
                // the log call never receives a stack trace.
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Updates a record. It shares the create path and differs only in passing
        /// MarkAsModified as the action.
        /// </summary>
        public ModificacionUI_V2 ClientesAgrup1SaveChanges_UPDATE(Clientes_Agrup1_NoRef ClienteAgrup1)
        {
            try
            {
                return ApplyClientesAgrup1Change(ClienteAgrup1, x => x.MarkAsModified());
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Deletes a record. It uses the same save path with MarkAsDeleted as the action.
        /// </summary>
        public ModificacionUI_V2 ClientesAgrup1SaveChanges_DELETE(Clientes_Agrup1_NoRef ClienteAgrup1)
        {
            try
            {
                return ApplyClientesAgrup1Change(ClienteAgrup1, x => x.MarkAsDeleted());
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Passes the numeric code straight to the BD_Selected object and returns its answer.
        /// </summary>
        public bool ClientesAgrup1Duplicada(int CliAgrup1)
        {
            try
            {
                return BD_Selected().ClientesAgrup1Duplicada(CliAgrup1);
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                // A logged failure gives false, the same value as a negative answer, so a caller
                // cannot tell an error from a non-duplicate.
                return false;
            }
        }
        /// <summary>
        /// Gives the value from Common.ClientesAgrup1Maxima for the selected database. On error it
        /// returns 0, which is indistinguishable from a real 0.
        /// </summary>
        public int ClientesAgrup1Maxima()
        {
            try
            {
                return BD_Selected().ClientesAgrup1Maxima();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return 0;
            }
        }
        public IEnumerable<Clientes_Agrup1_NoRef> ClientesAgrup1Find(bool todos, string codigo, string descripcion, string IdMetMora)
        {
            try
            {
                // All four filter arguments are forwarded unchanged; this level is the only one in
                // the document whose search also takes IdMetMora.
                var ClasifContables = BD_Selected().ClientesAgrup1Find(todos, codigo, descripcion, IdMetMora);
                // Each entity is converted with an explicit cast to Clientes_Agrup1_NoRef. ToList
                // runs inside the try, so any exception raised while enumerating or converting is
                // logged here and turned into null.
                return ClasifContables.Select(cl => (Clientes_Agrup1_NoRef)cl).ToList();
            }
            catch (Exception ex)
            {
                Utilidades_Generales.Log.EscribirLog(Utilidades_Generales.Log.TipoMensaje.Error, MethodBase.GetCurrentMethod().ReflectedType.ToString(), ex.GetType().ToString(), MethodBase.GetCurrentMethod().ToString(), ex.Message);
                return null;
            }
        }
        public IEnumerable<EntidadBaseUI> ClientesAgrup1FillsCombos()
        {
            try
            {
                // The sequence from the BD_Selected object is returned as it comes, with no
                // ToList, unlike Find.
                return BD_Selected().ClientesAgrup1FillsCombos();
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
