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
        
    }
}
