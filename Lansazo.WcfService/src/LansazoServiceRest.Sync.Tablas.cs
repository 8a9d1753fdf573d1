namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Lansazo.DataAccess;
    using Lansazo.WcfService;
    
    
    /// <summary>
    /// Implementación de los métodos de SyncTablas.
    /// </summary>
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Get de SyncTablas dado una lista de ids.
        /// </summary>
		/// <param name="ids">Lista de ids separado por -</param>
        /// <param name="ConSincro">Indica si las tablas que se van a obtener se van a sincronizar</param>
        /// <returns>Regresa el SyncTablas dado por los ids.</returns>
        public IEnumerable<SyncTablas_NoRef> SyncTablasGet(string ids, bool ConSincro = false)
        {
            try
            {
                // ids uses '-' as a separator: "3-7-12" becomes [3, 7, 12]. When Esta() is false,
                // null goes to the business layer in place of an id array. A non-numeric part
                // makes int.Parse throw inside ToArray, which is caught below. The outer ToNoRef
                // mapping is lazy and runs only when the result is enumerated.
                return _selectedDatabase.SyncTablasGet(!ids.Esta() ? null : ids.Split('-').Select(int.Parse).ToArray(), ConSincro)
                    .Select(x => x.ToNoRef());
            }
            catch (Exception ex)
            {
                // Parse failures and data errors both end up logged here, and the caller gets null
                // either way.
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// GetAll de SyncTablas.
        /// </summary>
        /// <returns>Regresa todas las SyncTablas.</returns>
        public IEnumerable<SyncTablas_NoRef> SyncTablasGetAll()
        {
            try
            {
                // The mapping is deferred, so an error while enumerating the result is not caught
                // by this block.
                return _selectedDatabase.SyncTablasGetAll()
                    .Select(x => x.ToNoRef());
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// Same pattern as ProcessSyncEstado: copy the DTO into a new SyncTablas, apply the state
        /// action, then save once.
        /// </summary>
        private EntidadBaseUI ProcessSyncTablas(SyncTablas_NoRef Tabla, Action<SyncTablas> method)
        {
            EntidadBaseUI ret = null;
            
            try
            {
                var SyncTablasToSave = SyncTablas.New();
                
                // Every property value saved comes from the client object, including keys used to
                // match rows on update and delete.
                Tabla.CopyPropertiesTo(SyncTablasToSave);
                // The state must be applied before SyncTablasSaveChanges, which persists according
                // to that mark.
                method(SyncTablasToSave);
                ret = _selectedDatabase.SyncTablasSaveChanges(SyncTablasToSave);
            }
            catch (Exception ex)
            {
                // The inner catch logs without the ErrorGeneralApp prefix and returns null, so the
                // caller's catch rarely runs.
                BusinessExceptions.RegistrarError(ex.ToStringCompleto());
                ret = null;
            }
            
            return ret;
        }
        
        /// <summary>
        /// IU_SAVE_CHANGES de SyncTablas.
        /// </summary>
        /// <param name="Tabla">Procesa el parámetro de SyncTablas para el SaveChanges.</param>
        /// <returns>Regresa EntidadBaseUI.</returns>
        public EntidadBaseUI SyncTablasSaveChanges_CREATE(SyncTablas_NoRef Tabla)
        {
            try
            {
                // The entity is marked added, so the save inserts the row.
                return ProcessSyncTablas(Tabla,
                                                      (SyncTablasToSave) => SyncTablasToSave.MarkAsAdded());
                                                      
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// IU_SAVE_CHANGES de SyncTablas.
        /// </summary>
        /// <param name="Tabla">Procesa el parámetro de SyncTablas para el SaveChanges.</param>
        /// <returns>Regresa EntidadBaseUI.</returns>
        public EntidadBaseUI SyncTablasSaveChanges_UPDATE(SyncTablas_NoRef Tabla)
        {
            try
            {
                // The entity is marked modified, so the save updates the row matched by the copied
                // key.
                return ProcessSyncTablas(Tabla,
                                                      (SyncTablasToSave) => SyncTablasToSave.MarkAsModified());
                                                      
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// IU_SAVE_CHANGES de SyncTablas.
        /// </summary>
        /// <param name="Tabla">Procesa el parámetro de SyncTablas para el SaveChanges.</param>
        /// <returns>Regresa EntidadBaseUI.</returns>
        public EntidadBaseUI SyncTablasSaveChanges_DELETE(SyncTablas_NoRef Tabla)
        {
            try
            {
                // The entity is marked deleted, so the save removes the row matched by the copied
                // key.
                return ProcessSyncTablas(Tabla,
                                                      (SyncTablasToSave) => SyncTablasToSave.MarkAsDeleted());
                                                      
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// Método de esoficio para integrarlo a la pantalla de la IU de SyncTablas.
        /// </summary>
        public IEnumerable<SyncTablas_NoRef> SyncTablasFind(bool todos, string Id, string Nombre)
        {
            try
            {
                // The filter values are passed on as strings, including Id.
                var SyncTablass = _selectedDatabase.SyncTablasFind(todos,Id,Nombre);
                // ToList makes the mapping run inside the try block.
                return SyncTablass.Select(x => x.ToNoRef()).ToList();
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }

        /// <summary>
        /// Método que indica si un SyncTablas ya existe.
        /// </summary>
        public bool SyncTablaDuplicado(int IdTab)
        {
            try
            {
                return _selectedDatabase.SyncTablaDuplicado(IdTab);
            }
            catch (Exception ex)
            {
                // An error reports false, the same answer as "no duplicate found".
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return false;
            }
        }
        
        /// <summary>
        /// Método que obtiene el código máximo.
        /// </summary>
        public int SyncTablaMaximo()
        {
            try
            {
                return _selectedDatabase.SyncTablaMaximo();
            }
            catch (Exception ex)
            {
                // An error returns 0, which a caller computing the next code would treat as an
                // empty table.
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return 0;
            }
        }
        
        /// <summary>
        /// Método para obtener los combos de la entidad SyncTablas.
        /// </summary>
        public IEnumerable<EntidadBaseUI> SyncTablasFillsCombos(bool esRango)
        {
            try
            {
                // esRango is passed straight to the business layer, which decides which combo
                // lists are built.
                return _selectedDatabase.SyncTablasFillsCombos(esRango);
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
    }
}
