namespace Lansazo.WcfService
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Lansazo.DataAccess;
    using Lansazo.WcfService;
    
    
    /// <summary>
    /// Implementación de los métodos de SyncParametros.
    /// </summary>
    public partial class LansazoServiceRest
    {
        /// <summary>
        /// Unlike the single-entity helpers, this handles a whole list: every item gets the same
        /// state and all are saved in one call.
        /// </summary>
        private bool ProcessSyncParametros(List<SyncParametros_NoRef> parametros, Action<List<SyncParametros>> crudAction)
        {
            var ret = false;
            
            try
            {
                // ToList builds the entities now, so crudAction changes the same instances that
                // are then saved.
                var paramsToSave = parametros.Select(x => x.ToEntityIU()).ToList();
                
                // The state action must run before SyncParametrosSaveChanges. A null list makes
                // Select throw, and that becomes false.
                crudAction(paramsToSave);
                ret = _selectedDatabase.SyncParametrosSaveChanges(paramsToSave);
            }
            catch (Exception ex)
            {
                // False means both "the save reported failure" and "an exception occurred".
                // Details exist only in the log.
                BusinessExceptions.RegistrarError(ex.ToStringCompleto());
                ret = false;
            }
            
            return ret;
        }
        
        /// <summary>
        /// IU_SAVE_CHANGES de SyncParametros.
        /// </summary>
        /// <param name="parametros">Procesa el parámetro de SyncParametros para el SaveChanges.</param>
        /// <returns>Regresa bool.</returns>
        public bool SyncParametrosSaveChanges_CREATE(List<SyncParametros_NoRef> parametros)
        {
            try
            {
                // Every parameter in the list is marked added before the single save.
                return ProcessSyncParametros(parametros,
                                                      (paramsToSave) => paramsToSave.Each(p => p.MarkAsAdded()));
                                                      
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return false;
            }
        }
        
        /// <summary>
        /// IU_SAVE_CHANGES de SyncParametros.
        /// </summary>
        /// <param name="parametros">Procesa el parámetro de SyncParametros para el SaveChanges.</param>
        /// <returns>Regresa bool.</returns>
        public bool SyncParametrosSaveChanges_UPDATE(List<SyncParametros_NoRef> parametros)
        {
            try
            {
                // Every parameter in the list is marked modified before the single save.
                return ProcessSyncParametros(parametros,
                                                      (paramsToSave) => paramsToSave.Each(p => p.MarkAsModified()));
                                                      
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return false;
            }
        }

        /// <summary>
        /// IU_SAVE_CHANGES de SyncParametros.
        /// </summary>
        /// <param name="parametros">Procesa el parámetro de SyncParametros para el SaveChanges.</param>
        /// <returns>Regresa bool.</returns>
        public bool SyncParametrosSaveChanges_DELETE(List<SyncParametros_NoRef> parametros)
        {
            try
            {
                // Every parameter in the list is marked deleted before the single save.
                return ProcessSyncParametros(parametros,
                                                      (paramsToSave) => paramsToSave.Each(p => p.MarkAsDeleted()));
                                                      
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return false;
            }
        }
        
        /// <summary>
        /// Método de esoficio para integrarlo a la pantalla de la IU de SyncParametros.
        /// </summary>
        public List<SyncParametros_NoRef> SyncParametrosFind(bool todos, string codigo, string esActivo)
        {
            try
            {
                // A null esActivo is replaced by an empty string so the conversion below has a
                // value to work on.
                var Id = esActivo ?? "";
                // The converted flag is passed as EsActivo, and the method's return value is not
                // used.
                Id.To().Boolean(out bool EsActivo);

                return _selectedDatabase.SyncParametrosFind(todos,codigo,EsActivo)
                    .Select(x => x.ToNoRef())
                    .ToList();
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// Método que tiene la capacidad de retornar un parámetro específico, si no existe se retorna el default info.
        /// </summary>
        public string SyncParametrosFindOrDefault(int codigo, string defaultValue)
        {
            try
            {
                // defaultValue is handed on to the business layer, but on an exception this method
                // returns null instead of defaultValue.
                return _selectedDatabase.SyncParametrosFindOrDefault(codigo, defaultValue);
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
        
        /// <summary>
        /// Get de SyncServidoresRangos dado una lista de ids.
        /// </summary>
        /// <param name="ids">Lista de ids separado por -</param>
        /// <returns>Regresa el SyncServidoresRangos dado por los ids.</returns>
        public IEnumerable<SyncServidoresRangos_NoRef> SyncServidoresRangosGet(string ids)
        {
            try
            {
                // Same id format as SyncTablasGet: "1-4" becomes [1, 4]. When Esta() is false,
                // null is passed, and bad numbers are caught below. The ToNoRef mapping stays
                // deferred until enumeration.
                return _selectedDatabase.SyncServidoresRangosGet(!ids.Esta() ? null : ids.Split('-').Select(int.Parse).ToArray())
                    .Select(x => x.ToNoRef());
            }
            catch (Exception ex)
            {
                BusinessExceptions.RegistrarError(ErrorGeneralApp + ". " + ex.ToStringCompleto());
                return null;
            }
        }
    }
}
