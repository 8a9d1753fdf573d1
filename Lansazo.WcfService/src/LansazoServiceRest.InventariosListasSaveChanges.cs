using Lansazo.DataAccess;
using Lansazo.General;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lansazo.WcfService
{
    public partial class LansazoServiceRest
    {
        // Shared path for create, update and delete of price lists: copy the NoRef object into a
        // new Inventarios_Listas, mark its state with op, then save. The mark comes after CopyTo.
        ModificacionUI_V2 ApplyInventariosListasChange(Inventarios_Listas_NoRef entity, Action<Inventarios_Listas> op)
        {
            ModificacionUI_V2 resp = null;
            try
            {
                Inventarios_Listas r = new Inventarios_Listas();
                entity.CopyTo(r);
                op(r);

                resp = new Common().InventariosListasSaveChanges(r);
            }
            catch (Exception e)
            {
                // A failed save is logged and reported to the caller as null, not as an exception.
                Logger.LogError(e.LogError());
                resp = null;
            }
            return resp;
        }

        /// <summary>
        /// Guarda un Inventarios_Listas (INSERT)
        /// </summary>
        /// <param name="InventarioLista">Inventarios_Listas con sus cambios</param>
        /// <returns>Retorna ModificacionUI con la respuesta</returns>
        public ModificacionUI_V2 InventariosListasSaveChanges_CREATE(Inventarios_Listas_NoRef InventarioLista)
        {
            // MarkAsAdded makes the save an insert.
            try { return this.ApplyInventariosListasChange(InventarioLista, r => r.MarkAsAdded()); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        /// <summary>
        /// Guarda un Inventarios_Listas (UPDATE)
        /// </summary>
        /// <param name="InventarioLista">Inventarios_Listas con sus cambios</param>
        /// <returns>Retorna ModificacionUI con la respuesta</returns>
        public ModificacionUI_V2 InventariosListasSaveChanges_UPDATE(Inventarios_Listas_NoRef InventarioLista)
        {
            // MarkAsModified makes the save an update.
            try { return this.ApplyInventariosListasChange(InventarioLista, r => r.MarkAsModified()); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }

        /// <summary>
        /// Guarda un Inventarios_Listas (DELETE)
        /// </summary>
        /// <param name="InventarioLista">Inventarios_Listas con sus cambios</param>
        /// <returns>Retorna ModificacionUI con la respuesta</returns>
        public ModificacionUI_V2 InventariosListasSaveChanges_DELETE(Inventarios_Listas_NoRef InventarioLista)
        {
            // MarkAsDeleted makes the save a delete.
            try { return this.ApplyInventariosListasChange(InventarioLista, r => r.MarkAsDeleted()); } catch (Exception e) { Logger.LogError(e.Message + Environment.NewLine + e.StackTrace); return null; }
        }
    }
}
