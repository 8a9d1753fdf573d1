namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Lansazo.DataAccess;
    using Lansazo.WcfService;
    
    
    /// <summary>
    /// Implementación de los métodos de SyncEstado.
    /// </summary>
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Get de SyncEstado dado un id.
        /// </summary>
        /// <param name="id">Parámetro para obtener SyncEstado por id.</param>
        /// <returns>Regresa el SyncEstado dado el id.</returns>
        public IEnumerable<SyncEstado_NoRef> SyncEstadoGet(int id)
        {
            // The Select below is lazy, so ToNoRef runs only when the caller enumerates the
            // result. Errors in that mapping surface outside this try block.
            try
            {
                return _selectedDatabase.SyncEstadoGet(id)
                    .Select(x => x.ToNoRef());
            }
            catch (Exception ex)
            {
                // Any failure is logged and turned into null, so callers cannot tell a failed
                // lookup from a missing result without checking for null.
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// GetAll de SyncEstado.
        /// </summary>
        /// <returns>Regresa todas las SyncEstado.</returns>
        public IEnumerable<SyncEstado_NoRef> SyncEstadoGetAll()
        {
            // As in SyncEstadoGet, the mapping is deferred until enumeration, and only the call to
            // SyncEstadoWcfBR is covered by this catch.
            try
            {
                return _selectedDatabase.SyncEstadoGetAll()
                    .Select(x => x.ToNoRef());
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// Shared path for create, update and delete. It copies the client DTO into a fresh entity,
        /// lets the caller mark its state, then saves once.
        /// </summary>
        private EntidadBaseUI ProcessSyncEstado(SyncEstado_NoRef estado, Action<SyncEstado> method)
        {
            EntidadBaseUI ret = null;
            
            try
            {
                // A new entity is built rather than loaded, so the saved values come only from
                // what the client sent in estado.
                var syncEstadoToSave = SyncEstado.New();
                
                estado.CopyPropertiesTo(syncEstadoToSave);
                // The state must be set before SaveChanges. Without it the save has no add, modify
                // or delete mark to act on.
                method(syncEstadoToSave);
                ret = _selectedDatabase.SyncEstadoSaveChanges(syncEstadoToSave);
            }
            catch (Exception ex)
            {
                // This logs without the ErrorGeneralApp prefix that the public wrappers add, and
                // returns null in place of the exception.
                BusinessExceptions.RegistrarError(ex.ToStringCompleto());
                ret = null;
            }
            
            return ret;
        }
        
        /// <summary>
        /// IU_SAVE_CHANGES de SyncEstado.
        /// </summary>
        /// <param name="estado">Procesa el parámetro de SyncEstado para el SaveChanges.</param>
        /// <returns>Regresa EntidadBaseUI.</returns>
        public EntidadBaseUI SyncEstadoSaveChanges_CREATE(SyncEstado_NoRef estado)
        {
            try
            {
                // ProcessSyncEstado catches its own errors, so this outer catch handles only what
                // escapes it.
                return ProcessSyncEstado(estado,
                                                      (syncEstadoToSave) => syncEstadoToSave.MarkAsAdded());
                                                      
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// IU_SAVE_CHANGES de SyncEstado.
        /// </summary>
        /// <param name="estado">Procesa el parámetro de SyncEstado para el SaveChanges.</param>
        /// <returns>Regresa EntidadBaseUI.</returns>
        public EntidadBaseUI SyncEstadoSaveChanges_UPDATE(SyncEstado_NoRef estado)
        {
            try
            {
                // Same flow as create, except the entity is marked modified so the save updates
                // the existing row.
                return ProcessSyncEstado(estado,
                                                      (syncEstadoToSave) => syncEstadoToSave.MarkAsModified());
                                                      
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// IU_SAVE_CHANGES de SyncEstado.
        /// </summary>
        /// <param name="estado">Procesa el parámetro de SyncEstado para el SaveChanges.</param>
        /// <returns>Regresa EntidadBaseUI.</returns>
        public EntidadBaseUI SyncEstadoSaveChanges_DELETE(SyncEstado_NoRef estado)
        {
            try
            {
                // Delete still copies every property across, because the save works from the
                // entity built from the client's record.
                return ProcessSyncEstado(estado,
                                                      (syncEstadoToSave) => syncEstadoToSave.MarkAsDeleted());
                                                      
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// Método de esoficio para integrarlo a la pantalla de la IU de SyncEstado.
        /// </summary>
        public IEnumerable<SyncEstado_NoRef> SyncEstadoFind(bool todos, string IdSync, string TablaNombre)
        {
            try
            {
                // ToList forces the mapping inside the try, so errors from ToNoRef are caught
                // here, unlike in the Get methods.
                var syncEstados = _selectedDatabase.SyncEstadoFind(todos,IdSync,TablaNombre);
                return syncEstados.Select(x => x.ToNoRef()).ToList();
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// Método que indica si un SyncEstado ya existe.
        /// </summary>
        public bool SyncEstadoDuplicado(int IdEst)
        {
            try
            {
                return _selectedDatabase.SyncEstadoDuplicado(IdEst);
            }
            catch (Exception ex)
            {
                // A failed check returns false, which reads as "not a duplicate" to the caller.
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return false;
            }
        }
        
        /// <summary>
        /// Método que obtiene el código máximo.
        /// </summary>
        public int SyncEstadoMaximo()
        {
            try
            {
                return _selectedDatabase.SyncEstadoMaximo();
            }
            catch (Exception ex)
            {
                // Zero is returned both on error and wherever the business layer itself yields
                // zero, so the two cannot be told apart.
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return 0;
            }
        }

        /// <summary>
        /// Método para obtener los combos de la entidad SyncEstado.
        /// </summary>
        public IEnumerable<EntidadBaseUI> SyncEstadoFillsCombos()
        {
            try
            {
                return _selectedDatabase.SyncEstadoFillsCombos();
            }
            catch (Exception ex)
            {
                // Null here means failure. A successful call returns whatever collection the
                // business layer builds.
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }

        /// <summary>
        /// Método para obtener los combos de la entidad SyncEstado.
        /// </summary>
        public EntidadBaseUI SyncServidorTablesFills(int IdServPrinc)
        {
            try
            {
                // IdServPrinc is passed through unchanged, and a single EntidadBaseUI comes back
                // rather than a list.
                return _selectedDatabase.SyncServidorTablesFills(IdServPrinc);
            }
            catch(Exception ex)
            {
                // On failure the caller gets null and the cause goes only to the error log.
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
    }
}
